using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Labelparser.UtilityFunctions;

namespace Labelparser.DefinitionElement
{
    public enum CounterTypes
    {
        Numeric,
        Alphanumeric,
        alternative
    }

    /// <summary>An input variable (message symbol VI). Data: number,title,prompt,default,content.</summary>
    public abstract class DefinitionVariable : BaseVariableDefinitionElement<string>
    {
        public string Title { get; set; } = "";

        internal override void ReadFields(string[] fields)
        {
            base.ReadFields(fields);
            Title = Fields.Text(fields, 1);
            VariablePrompt = Fields.Text(fields, 2);
            DefaultText = Fields.Text(fields, 3);
            // Without saved content the variable starts at its default.
            var content = Fields.Text(fields, 4);
            base.VariableContent = content.Length > 0 ? content : DefaultText;
        }

        internal override string WriteFields(bool saveVariableContent)
        {
            return Fields.Join(ElementNumber, Title, VariablePrompt, DefaultText, saveVariableContent ? base.VariableContent : "");
        }

        protected string DefaultText { get; set; } = "";
    }

    /// <summary>Alphanumeric input variable (SB1, token [|a,n|]).</summary>
    public class DefinitionAlphaNumeric : DefinitionVariable
    {
        public string defaultValue
        {
            get { return DefaultText; }
            set { DefaultText = value; }
        }
    }

    /// <summary>Numeric input variable (SB10, token [|n,n|]); its content is kept as text.</summary>
    public class DefinitionNumeric : DefinitionVariable
    {
        public int DefaultValue
        {
            get { return ToInt(DefaultText); }
            set { DefaultText = value.ToString(CultureInfo.InvariantCulture); }
        }

        public new int VariableContent
        {
            get { return ToInt(base.VariableContent); }
            set { base.VariableContent = value.ToString(CultureInfo.InvariantCulture); }
        }

        private static int ToInt(string text)
        {
            int value;
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }
    }

    /// <summary>A free variable (message symbol VX, SB8). Data: number,prompt,content.</summary>
    public class DefinitionFreeVariable : BaseVariableDefinitionElement<string>
    {
        internal override void ReadFields(string[] fields)
        {
            base.ReadFields(fields);
            VariablePrompt = Fields.Text(fields, 1);
            VariableContent = Fields.Text(fields, 2);
        }

        internal override string WriteFields(bool saveVariableContent)
        {
            return Fields.Join(ElementNumber, VariablePrompt, saveVariableContent ? VariableContent : "");
        }
    }

    /// <summary>A formula (message symbol VF, SB6). Data: number,expression.</summary>
    public class DefinitionFormula : BaseDefinitionElement
    {
        public string Expression { get; set; } = "";

        internal override void ReadFields(string[] fields)
        {
            base.ReadFields(fields);
            Expression = string.Join(",", fields.Skip(1));
        }

        internal override string WriteFields(bool saveVariableContent)
        {
            return Fields.Join(ElementNumber, Expression);
        }
    }

    /// <summary>
    /// A counter (message symbol VC, SB2, tokens [|c,n|] and [|i,n|]).
    /// Data: number,type (N, A or X),digits,initial value,step,frequency,content,prompt.
    /// </summary>
    public class DefinitionCounter : BaseVariableDefinitionElement<int>
    {
        public CounterTypes CounterType { get; set; }
        public int NumberOfDigits { get; set; }
        public int InitialValue { get; set; }
        public int Step { get; set; } = 1;
        public int Frequency { get; set; } = 1;

        internal override void ReadFields(string[] fields)
        {
            base.ReadFields(fields);
            var type = Fields.Text(fields, 1).Trim().ToUpperInvariant();
            CounterType = type == "A" ? CounterTypes.Alphanumeric : type == "X" ? CounterTypes.alternative : CounterTypes.Numeric;
            NumberOfDigits = Fields.Int(fields, 2);
            InitialValue = Fields.Int(fields, 3);
            Step = Fields.Int(fields, 4, 1);
            Frequency = Fields.Int(fields, 5, 1);
            VariableContent = Fields.Int(fields, 6, InitialValue);
            var prompt = Fields.Text(fields, 7);
            VariablePrompt = prompt.Length > 0 ? prompt : null;
        }

        internal override string WriteFields(bool saveVariableContent)
        {
            var type = CounterType == CounterTypes.Alphanumeric ? "A" : CounterType == CounterTypes.alternative ? "X" : "N";
            return Fields.Join(ElementNumber, type, NumberOfDigits, InitialValue, Step, Frequency,
                saveVariableContent ? VariableContent.ToString(CultureInfo.InvariantCulture) : "", VariablePrompt ?? "");
        }
    }

    /// <summary>
    /// Base of the date and time definitions (message symbol VD). Data: number,separator,options
    /// (joined by ';').
    /// </summary>
    public abstract class DefinitionDate : BaseVariableDefinitionElement<DateTime>
    {
        public string Separator { get; set; } = "";

        public List<string> PrintingOptions { get; set; }

        public string Seperator
        {
            get { return Separator; }
            set { Separator = value; }
        }

        internal override void ReadFields(string[] fields)
        {
            base.ReadFields(fields);
            Separator = Fields.Text(fields, 1);
            PrintingOptions = Options(Fields.Text(fields, 2));
            VariableContent = DateTime.Now;
        }

        internal override string WriteFields(bool saveVariableContent)
        {
            return Fields.Join(ElementNumber, Separator, Options(PrintingOptions));
        }
    }

    /// <summary>Production date of the day (SB4, token [|d,n|]).</summary>
    public class DefinitionOneDayBatch : DefinitionDate
    {
    }

    /// <summary>Batch date of a seven-day cycle (SB7, token [|h,n|]).</summary>
    public class DefinitionSevenDayBatch : DefinitionDate
    {
    }

    /// <summary>Time of day (SB12, token [|w,n|]).</summary>
    public class DefinitionTime : DefinitionDate
    {
        public List<string> getAttributes()
        {
            return PrintingOptions;
        }
    }

    /// <summary>
    /// A date with a title and a settable value (SB5, token [|f,n|]).
    /// Data: number,separator,options,title,content (yyyy-MM-dd HH:mm:ss, saved only with
    /// SaveVariableField).
    /// </summary>
    public class DefinitionVariableDateCalendar : DefinitionDate
    {
        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        public string Title { get; set; } = "";

        internal override void ReadFields(string[] fields)
        {
            base.ReadFields(fields);
            Title = Fields.Text(fields, 3);
            DateTime content;
            if (DateTime.TryParseExact(Fields.Text(fields, 4), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out content))
                VariableContent = content;
        }

        internal override string WriteFields(bool saveVariableContent)
        {
            return Fields.Join(base.WriteFields(saveVariableContent), Title, saveVariableContent ? VariableContent.ToString(DateFormat, CultureInfo.InvariantCulture) : "");
        }
    }

    /// <summary>One shift of a shift code: its start and end (minutes of the day) and its code.</summary>
    public class Weekday
    {
        public int ShiftStartInMinutes { get; set; }
        public int ShiftEndInMinutes { get; set; }
        public string ShiftData { get; set; }
    }

    /// <summary>
    /// A shift code (SB3, token [|k,n|]). Data: number,separator,options, then one field per shift:
    /// start-end=code (minutes of the day).
    /// </summary>
    public class DefinitionShiftCode : DefinitionDate
    {
        public List<Weekday> Weekdays { get; set; } = new List<Weekday>();

        internal override void ReadFields(string[] fields)
        {
            base.ReadFields(fields);
            Weekdays = new List<Weekday>();
            foreach (var shift in fields.Skip(3))
            {
                var parts = shift.Split('=');
                var times = parts[0].Split('-');
                Weekdays.Add(new Weekday
                {
                    ShiftStartInMinutes = Fields.Int(times, 0),
                    ShiftEndInMinutes = Fields.Int(times, 1),
                    ShiftData = parts.Length > 1 ? parts[1] : ""
                });
            }
        }

        internal override string WriteFields(bool saveVariableContent)
        {
            var shifts = Weekdays.Select(w => w.ShiftStartInMinutes.ToString(CultureInfo.InvariantCulture) + "-" +
                                              w.ShiftEndInMinutes.ToString(CultureInfo.InvariantCulture) + "=" + w.ShiftData);
            return string.Join(",", new[] { base.WriteFields(saveVariableContent) }.Concat(shifts));
        }
    }
}
