/*
 * Holds a Skyrim save's file location table as unsigned 32-bit fields, giving each global data
 * table and the change forms both an offset and a count.
 */
namespace TESVSFU.Models
{
    /// <summary>
    /// Skyrim FileLocationTable structure.  Order of fields matters!
    /// </summary>
    public struct FileLocationTable
    {
        public uint formIDArrayCount;
        public uint unknownTable3Offset;
        public uint globalDataTable1Offset;
        public uint globalDataTable2Offset;
        public uint changeFormsOffset;
        public uint globalDataTable3Offset;
        public uint globalDataTable1Count;
        public uint globalDataTable2Count;
        public uint globalDataTable3Count;
        public uint changeFormCount;
        public byte[] unused;
    }
}
