/*
 * Stand-in for the two Windows kernel32 functions that Models/Ini/IniFile.cs imports,
 * GetPrivateProfileString and WritePrivateProfileString, for running under Mono on Linux.
 * It reads and writes "key=value" lines under "[section]" headers; section and key names
 * match without case, a missing key gives the default, and backslashes in the file path
 * are taken as separators. Built as libkernel32.so, which Mono loads for "kernel32".
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define MAX_LINES 4096
#define MAX_LINE 1024

static char lines[MAX_LINES][MAX_LINE];

/* Copies the path with backslashes turned into slashes. */
static void unix_path(const char *path, char *out, size_t size)
{
    size_t i;
    for (i = 0; path[i] && i + 1 < size; i++)
        out[i] = path[i] == '\\' ? '/' : path[i];
    out[i] = '\0';
}

/* Reads the file into lines, without line endings; returns the count, 0 when it is missing. */
static int read_lines(const char *path)
{
    char file[4096];
    int count = 0;
    FILE *f;
    unix_path(path, file, sizeof file);
    if (!(f = fopen(file, "r")))
        return 0;
    while (count < MAX_LINES && fgets(lines[count], MAX_LINE, f)) {
        lines[count][strcspn(lines[count], "\r\n")] = '\0';
        count++;
    }
    fclose(f);
    return count;
}

/* Returns the start of text with leading blanks skipped and sets *len to its length without trailing blanks. */
static const char *trim(const char *text, size_t *len)
{
    while (isspace((unsigned char)*text))
        text++;
    *len = strlen(text);
    while (*len && isspace((unsigned char)text[*len - 1]))
        (*len)--;
    return text;
}

/* Tells whether the line is the header of the named section, or of any section when name is NULL. */
static int is_section(const char *line, const char *name)
{
    size_t len, name_len;
    line = trim(line, &len);
    if (len < 2 || line[0] != '[' || line[len - 1] != ']')
        return 0;
    if (!name)
        return 1;
    name = trim(name, &name_len);
    return len - 2 == name_len && strncasecmp(line + 1, name, name_len) == 0;
}

/* Returns the value of the line when it holds the named key, else NULL. */
static const char *key_value(const char *line, const char *key)
{
    const char *equals = strchr(line, '=');
    size_t len, key_len;
    if (!equals)
        return NULL;
    line = trim(line, &len);
    while (line + len > equals)
        len--;
    while (len && isspace((unsigned char)line[len - 1]))
        len--;
    key = trim(key, &key_len);
    return len == key_len && strncasecmp(line, key, key_len) == 0 ? equals + 1 : NULL;
}

/* Finds the key in the section: returns its line, or -1 and sets *end to the line after the section's last entry (-1 without the section). */
static int find_key(int count, const char *section, const char *key, int *end)
{
    int i, in_section = 0;
    *end = -1;
    for (i = 0; i < count; i++) {
        if (is_section(lines[i], NULL)) {
            in_section = is_section(lines[i], section);
            if (in_section)
                *end = i + 1;
        } else if (in_section) {
            size_t len;
            if (key_value(lines[i], key))
                return i;
            trim(lines[i], &len);
            if (len)
                *end = i + 1;
        }
    }
    return -1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *defaultVal,
                            char *retVal, int size, const char *filePath)
{
    int end, count = read_lines(filePath), line = find_key(count, section, key, &end);
    const char *value = defaultVal ? defaultVal : "";
    size_t len;
    if (size <= 0)
        return 0;
    if (line >= 0)
        value = key_value(lines[line], key);
    value = trim(value, &len);
    if (len > (size_t)size - 1)
        len = size - 1;
    memcpy(retVal, value, len);
    retVal[len] = '\0';
    return (int)len;
}

int WritePrivateProfileString(const char *section, const char *key, const char *val, const char *filePath)
{
    char file[4096];
    int i, end, count = read_lines(filePath), line = find_key(count, section, key, &end);
    FILE *f;
    if (line < 0 && count + 2 > MAX_LINES)
        return 0;
    if (line < 0 && end < 0) {
        snprintf(lines[count++], MAX_LINE, "[%s]", section);
        end = count;
    }
    if (line < 0) {
        memmove(lines[end + 1], lines[end], (size_t)(count++ - end) * MAX_LINE);
        line = end;
    }
    snprintf(lines[line], MAX_LINE, "%s=%s", key, val);
    unix_path(filePath, file, sizeof file);
    if (!(f = fopen(file, "w")))
        return 0;
    for (i = 0; i < count; i++)
        fprintf(f, "%s\n", lines[i]);
    fclose(f);
    return 1;
}
