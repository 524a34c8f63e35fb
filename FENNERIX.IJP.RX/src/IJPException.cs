using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
	/// <summary>
	/// Defines exceptions related to IJP-RX access from application.
	/// </summary>
    [Guid("7BF1F65A-98CD-4efc-90C3-6DD41D4B1610")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class IJPException : Exception
    {
        /// <summary>
        /// Array of analysis error information.
        /// The elements of array can be increased in response to the number of values.
        /// </summary>
        private ushort[] analysisInfoArray = new ushort[4];

		/// <summary>
		/// Initializes a new instance of the IJPException class.
		/// </summary>
        public IJPException()
        {
            Data.Add("ErrorNo", 0);
        }

        /// <summary>
		/// Initializes a new instance of the IJPException class with a specified error message.
		/// </summary>
        /// <param name="message">
		/// The message that describes the error.
		/// </param>
        public IJPException(string message)
            : base(message)
        {
            Data.Add("ErrorNo", 0);
        }

        /// <summary>
        /// Initializes a new instance of the IJPException class.
        /// </summary>
        /// <param name="errorNo">
        /// Error no sent from printer.
        /// </param>
        public IJPException(int errorNo)
        {
            Data.Add("ErrorNo", errorNo);
        }

        /// <summary>
        /// Initializes a new instance of the IJPException class.
        /// </summary>
        /// <param name="infos">
        /// Original information sent from printer.
        /// </param>
        public IJPException(ushort[] infos)
        {
            // At most 4 values are copied. Extra values are dropped, and a shorter input leaves
            // the remaining slots at zero. A null array throws NullReferenceException.
            int size = (analysisInfoArray.Length < infos.Length)
                                ? analysisInfoArray.Length : infos.Length;
            
            for (int i = 0; i < size; i++)
            {
                analysisInfoArray[i] = infos[i];
            }

            // The array always has 4 elements, so this branch always runs. The third value is
            // stored as the error number.
            if (3 <= analysisInfoArray.Length)
            {
                // This value is stored as a ushort, and ErrorNo converts it back to int.
                Data.Add("ErrorNo", analysisInfoArray[2]);
            }
        }

        /// <summary>
        /// Get error no.
        /// </summary>
        public int ErrorNo
        {
            // The value is read through Convert because it is stored as an int by the other
            // constructors and as a ushort by the info constructor.
            get { return Convert.ToInt32(this.Data["ErrorNo"]); }
        }

        /// <summary>
        /// Returns an element of the analysis information array.
        /// </summary>
        /// <param name="index">The index of the array.</param>
        /// <returns>An element of analysis information.</returns>
        public ushort GetAnalysisInformation(int index)
        {
            // Valid indexes are 0 to 3. Any other index throws IndexOutOfRangeException.
            return this.analysisInfoArray[index];
        }
    }
}
