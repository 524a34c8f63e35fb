using System.Collections.Generic;

namespace TorviNor.Others
{
    /// <summary>
    /// One page of the touch keyboard: the texts of its keys in key order, the symbol that names it
    /// on the switch keys, and the pages reached from it with the shift key.
    /// </summary>
    public class TouchPadCharSet
    {
        public TouchPadCharSet(string symbol, string[] characterSets)
        {
            Symbol = symbol;
            CharacterSets = characterSets;
            SubCharsets = new List<TouchPadCharSet>();
        }

        public string Symbol { get; private set; }

        public string[] CharacterSets { get; private set; }

        public List<TouchPadCharSet> SubCharsets { get; private set; }
    }
}
