// Stand-in for the outside library QLicense: marks how a licence property is shown in the licence info.
using System;

namespace QLicense
{
    public enum FormatType
    {
        String,
        Date,
        DateTime,
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ShowInLicenseInfoAttribute : Attribute
    {
        public ShowInLicenseInfoAttribute(bool showInLicenseInfo, string displayAs, FormatType dataFormatType)
        {
            ShowInLicenseInfo = showInLicenseInfo;
            DisplayAs = displayAs;
            DataFormatType = dataFormatType;
        }

        public bool ShowInLicenseInfo { get; private set; }
        public string DisplayAs { get; private set; }
        public FormatType DataFormatType { get; private set; }
    }
}
