namespace FENNERIX.IJP.RX
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Class representing the Circulation Control setup area.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	[Guid("A4D797C3-3456-4434-8611-339BC5758905")]
	public class IJPCirculationControl : IIJPCirculationControl
	{
		/// <summary>
		/// Initializes a new instance of the IJPCirculationControl class.
		/// </summary>
		public IJPCirculationControl()
		{
			// Both parts are created here, so a new instance never exposes null. The public
			// setters can still replace them with any value, including null.
			this.EnvironmentSetup = new IJPCirculationControlEnvironmentSetup();
			this.OperationTimes = new IJPCirculationControlOperationTimes();
		}

		/// <summary>
		/// Gets or sets the environment setup.
		/// </summary>
		public IIJPCirculationControlEnvironmentSetup EnvironmentSetup { get; set; }

		/// <summary>
		/// Gets or sets the operation times.
		/// </summary>
		public IIJPCirculationControlOperationTimes OperationTimes { get; set; }
	}
}
