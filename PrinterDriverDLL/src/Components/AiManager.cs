using System.Collections.Generic;

namespace PrinterDriverDLL.Components
{
    /// <summary>
    /// Holds the GS1 application identifiers last read from an AI list file (empty until one is read).
    /// </summary>
    public class AiManager
    {
        private static readonly AiManager _instance = new AiManager();

        public static AiManager GetInstance()
        {
            return _instance;
        }

        public List<AiReader.ApplicationIdentifier> AiList { get; private set; } = new List<AiReader.ApplicationIdentifier>();

        public void ReadFile(string path)
        {
            AiList = AiReader.Read(path);
        }
    }
}
