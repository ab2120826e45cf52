namespace BelviFen.LorriNo
{
    /// <summary>
    /// One field of the import: its caption, the field it fills, and the column of the file that
    /// holds it (1-based; 0 for none).
    /// </summary>
    public class ImportFields
    {
        public string DisplayText { get; set; }

        public string DataFieldName { get; set; }

        public int ExcelCol { get; set; }
    }
}
