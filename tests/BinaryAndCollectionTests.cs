/*
 * Round-trip checks for two helpers that need no game folder. A string, an empty string and an int
 * written by BinaryWriterEx are read back in the same order by BinaryReaderEx.
 * RichTextBoxCollection is filled by Add, AddRange and Insert, then copied, trimmed and copied
 * into an array to check the order of its boxes.
 */
using System.IO;
using System.Windows.Forms;
using TESVSFU.Controllers;
using TESVSFU.Models;
using Xunit;

namespace TESVSFU.Tests
{
    public class BinaryAndCollectionTests
    {
        [Fact]
        public void ReadStringExReadsWhatWriteExWrote()
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriterEx writer = new BinaryWriterEx(stream);
            // The test expects WriteEx to report 7 for the five-character name, two more than its
            // length.
            Assert.Equal(7, writer.WriteEx("Lydia"));
            writer.WriteEx("");
            writer.WriteEx(42);

            // The reader shares the stream the writer left at its end, so it must be rewound to 0
            // before reading.
            stream.Position = 0;
            BinaryReaderEx reader = new BinaryReaderEx(stream);
            Assert.Equal("Lydia", reader.ReadStringEx());
            Assert.Equal("", reader.ReadStringEx());
            Assert.Equal(42, reader.ReadInt32());
        }

        [Fact]
        public void RichTextBoxCollectionKeepsItsBoxesInOrder()
        {
            RichTextBox first = new RichTextBox(), second = new RichTextBox(), third = new RichTextBox();
            RichTextBoxCollection boxes = new RichTextBoxCollection();
            boxes.Add(first);
            boxes.AddRange(new[] { third });
            // Inserting at 1 puts second between first and third, so third ends up at index 2.
            boxes.Insert(1, second);
            Assert.Equal(2, boxes.IndexOf(third));

            RichTextBoxCollection copy = new RichTextBoxCollection();
            copy.AddRange(boxes);
            copy.Remove(first);
            Assert.False(copy.Contains(first));
            RichTextBox[] array = new RichTextBox[2];
            copy.CopyTo(array, 0);
            Assert.Equal(new[] { second, third }, array);
        }
    }
}
