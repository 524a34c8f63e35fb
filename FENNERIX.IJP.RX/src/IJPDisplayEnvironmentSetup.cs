namespace FENNERIX.IJP.RX
{
	using System;

	/// <summary>
	/// Class representing the Display Environment Setup area.
	/// </summary>
	public class IJPDisplayEnvironmentSetup : IIJPDisplayEnvironmentSetup
	{
		/// <summary>
		/// Clock display format.
		/// </summary>
		private IJPClockDisplayFormat clockFormat;

		/// <summary>
		/// Display off time.
		/// </summary>
		private IJPDisplayOffTime displayOfftime;

		/// <summary>
		/// Keyboard layout.
		/// </summary>
		private IJPKeyboardLayout keyboardLayout;

		/// <summary>
		/// Arabic input method.
		/// </summary>
		private IJPArabicInputMethod arabicMethod = IJPArabicInputMethod.ToRight;

		/// <summary>
		/// Gets or sets the Arabic method
		/// </summary>
		public IJPArabicInputMethod ArabicInputMethod
		{
			get
			{
				// Returns the last accepted value, or ToRight if the setter was never called.
				return this.arabicMethod;
			}

			set
			{
				// The byte[] cast works only while the enum's underlying type is byte. Any other
				// underlying type makes this cast throw InvalidCastException.
				byte[] arabicMethodArray = (byte[])Enum.GetValues(typeof(IJPArabicInputMethod));
				byte maxValue = arabicMethodArray[(arabicMethodArray.GetUpperBound(0))];
				// Enum.GetValues returns the values sorted, so the first and last elements are the
				// smallest and largest defined values. Only that span is checked, so a number
				// inside a gap between defined values still passes.
				if (arabicMethodArray[0] > (byte)value || maxValue < (byte)value)
				{
					throw new ArgumentException();
				}

				this.arabicMethod = value;
			}
		}

		/// <summary>
		/// Gets or sets the ClockDisplayFormat
		/// </summary>
		public IJPClockDisplayFormat ClockDisplayFormat
		{
			get
			{
				return this.clockFormat;
			}

			set
			{
				// Same range check as ArabicInputMethod. It needs IJPClockDisplayFormat to be a
				// byte-based enum.
				byte[] clockFormatArray = (byte[])Enum.GetValues(typeof(IJPClockDisplayFormat));
				byte maxValue = clockFormatArray[(clockFormatArray.GetUpperBound(0))];
				if (clockFormatArray[0] > (byte)value || maxValue < (byte)value)
				{
					throw new ArgumentException();
				}

				this.clockFormat = value;
			}
		}

		/// <summary>
		/// Gets or sets whether to conformWindow
		/// </summary>
		public bool ConformWindow { get; set; } = true;

		/// <summary>
		/// Gets or sets the DisplayOffTime
		/// </summary>
		public IJPDisplayOffTime Display
		{
			get
			{
				return this.displayOfftime;
			}

			set
			{
				// The local array hides the field of the same name. Only the last line of this
				// setter writes the field.
				byte[] displayOfftime = (byte[])Enum.GetValues(typeof(IJPDisplayOffTime));
				byte maxValue = displayOfftime[(displayOfftime.GetUpperBound(0))];
				if (displayOfftime[0] > (byte)value || maxValue < (byte)value)
				{
					throw new ArgumentException();
				}

				this.displayOfftime = value;
			}
		}

		/// <summary>
		/// Gets or sets whether to display icon
		/// </summary>
		public bool IconDisplay { get; set; } = true;

		/// <summary>
		/// Gets or sets the keyboardLayout
		/// </summary>
		public IJPKeyboardLayout KeyboardLayout
		{
			get
			{
				return this.keyboardLayout;
			}

			set
			{
				// Same range check as ArabicInputMethod. It needs IJPKeyboardLayout to be a
				// byte-based enum.
				byte[] keyboardLayout = (byte[])Enum.GetValues(typeof(IJPKeyboardLayout));
				byte maxValue = keyboardLayout[(keyboardLayout.GetUpperBound(0))];
				if (keyboardLayout[0] > (byte)value || maxValue < (byte)value)
				{
					throw new ArgumentException();
				}

				this.keyboardLayout = value;
			}
		}
	}
}
