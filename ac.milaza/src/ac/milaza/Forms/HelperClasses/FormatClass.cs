namespace ac.milaza.Forms.HelperClasses
{
    /// <summary>
    /// A format file chosen for the stick and the printer slot it goes to. A slot without a file
    /// is empty; a reserved slot is left as it is on the printer.
    /// </summary>
    public class FormatClass
    {
        public string Path { get; set; } = "";
        public string Name { get; set; } = "";
        public int SlotNumber { get; set; }
        public bool IsReserved { get; set; }
        public bool IsEmpty => string.IsNullOrEmpty(Path);

        public override string ToString()
        {
            return ResourceLang.StrSlot + " " + SlotNumber.ToString("000") + ": " + (IsReserved ? ResourceLang.StrReserved : Name);
        }
    }
}
