using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text.RegularExpressions;

namespace ac.aControl.Classes.IPConfig
{
	/// <summary>
	/// Parses -name, --name or /name, with the value given either after = or : or in the next
	/// argument. A name with no value gets "true", and the first occurrence of a name wins.
	/// StringDictionary keys are case-insensitive, and the indexer returns null for an absent name.
	/// </summary>
	public class Arguments
	{
		// Variables
		readonly StringDictionary Parameters;

		// Constructor
        public Arguments(IEnumerable<string> Args)
		{
			Parameters = new StringDictionary();
		    // Splitting with a count of 3 keeps later separators inside the value:
		    // "-macid:8C:89:A5:CE:BD:F0" gives "", "macid", "8C:89:A5:CE:BD:F0". A space-separated
		    // value containing = or : is split as well and read as a name, so such values need the
		    // enclosed form.
		    var Spliter = new Regex(@"^-{1,2}|^/|=|:", RegexOptions.IgnoreCase | RegexOptions.Compiled);
			// Strips one optional quote from each end.
			var Remover = new Regex(@"^['""]?(.*?)['""]?$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
			string Parameter = null;

            foreach (var txt in Args)
			{
				// Look for new parameters (-,/ or --) and a possible enclosed value (=,:)
			    var Parts = Spliter.Split(txt, 3);

				switch (Parts.Length)
				{
					// Found a value (for the last parameter found (space separator))
					case 1:
				        // A value with no name waiting for it is dropped.
				        if (Parameter != null)
				        {
				            if (!Parameters.ContainsKey(Parameter))
				            {
				                Parts[0] = Remover.Replace(Parts[0], "$1");
				                Parameters.Add(Parameter, Parts[0]);
				            }
				            Parameter = null;
				        }
			            // else Error: no parameter waiting for a value (skipped)
						break;

					// Found just a parameter
					case 2:
				        // The last parameter is still waiting. With no value, set it to true.
				        if (Parameter != null)
				        {
				            if (!Parameters.ContainsKey(Parameter)) Parameters.Add(Parameter, "true");
				        }
				        Parameter = Parts[1];
						break;

					// Parameter with enclosed value
					case 3:
				        // The last parameter is still waiting. With no value, set it to true.
				        if (Parameter != null)
				        {
				            if (!Parameters.ContainsKey(Parameter)) Parameters.Add(Parameter, "true");
				        }

				        Parameter = Parts[1];

						// Remove possible enclosing characters (",')
				        if (!Parameters.ContainsKey(Parameter))
				        {
				            Parts[2] = Remover.Replace(Parts[2], "$1");
				            Parameters.Add(Parameter, Parts[2]);
				        }

				        Parameter = null;
						break;
				}
			}
			// In case a parameter is still waiting
			if (Parameter != null)
			{
				if (!Parameters.ContainsKey(Parameter)) Parameters.Add(Parameter, "true");
			}
		}

		// Retrieve a parameter value if it exists 
		// (overriding C# indexer property)
		public string this[string Param] => Parameters[Param];
	}
}
