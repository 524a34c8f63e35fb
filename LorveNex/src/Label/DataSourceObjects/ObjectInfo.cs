using System.Collections.Generic;
using LorveNex.Label.Textbox;

namespace LorveNex.Label.DataSourceObjects
{
    /// <summary>
    /// Variables and texts given to a conversion in place of those of the label.
    /// </summary>
    public struct ObjectInfo
    {
        public List<DsVariable> Variables;
        public List<MyText> Texts;
    }

    /// <summary>A variable data source.</summary>
    public class DsVariable : DataSourceObject
    {
        public string Name { get; set; } = "";
        public string Value { get; set; } = "";
        public int MaxLen { get; set; } = 40;
    }

    /// <summary>A text object: position and height in mm, angle in degrees.</summary>
    public class MyText
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public float X { get; set; }
        public float Y { get; set; }
        public float Height { get; set; }
        public int Angle { get; set; }
        public bool IsLocked { get; set; }
        public bool IsInverted { get; set; }
        public PerformanceTextbox InnerTextBox { get; set; }
    }
}
