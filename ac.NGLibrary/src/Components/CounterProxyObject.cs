namespace ac.NGLibrary.Components
{
    /// <summary>One counter of a format or of the printer, as text: name, start, stop, step, duration (prints per step) and current value.</summary>
    public class CounterProxyObject
    {
        public string CounterName { get; set; } = "";
        public string Start { get; set; } = "";
        public string Stop { get; set; } = "";
        public string Step { get; set; } = "";
        public string Duration { get; set; } = "";
        public string Value { get; set; } = "";

        public override string ToString() => CounterName;
    }
}
