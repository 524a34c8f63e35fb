/*
 * Holds an external program entry: an id, a name, a path and arguments, each with a public field
 * and a matching property. Reading ProgPath rewrites one folder name to another under
 * AppData\Local and ProgramData, without changing the stored field.
 */
using System;

namespace ac.aControl.Classes.ObjectClasses
{
    public class ExtProgram
    {
        public int mvarProgID;
        public string mvarProgArgs = "";
        public string mvarProgName = "";
        public string mvarProgPath = "";

        public ExtProgram()
        {

        }
        public ExtProgram(string sProgName, string sProgPath)
        {
            mvarProgName = sProgName;
            mvarProgPath = sProgPath;
        }
        public ExtProgram(int sProgID, string sProgName, string sProgPath, string sProgArgs)
        {
            mvarProgID = sProgID;
            mvarProgName = sProgName;
            mvarProgPath = sProgPath;
            mvarProgArgs = sProgArgs;
        }

        public int ProgID
        {
            get { return mvarProgID; }
            set { mvarProgID = value; }
        }
        public string ProgName
        {
            get { return mvarProgName; }
            set { mvarProgName = value; }
        }
        public string ProgPath
        {
            // The getter returns a rewritten copy, and the field keeps the value as it was set.
            get { return MigrateTortalin(mvarProgPath); }
            set { mvarProgPath = value; }
        }
        
        /// <summary>
        /// Replaces each of the two folder segments wherever it occurs, matching case-sensitively.
        /// Paths that contain neither segment pass through unchanged.
        /// </summary>
        private string MigrateTortalin(string mvarProgPath)
        {
            mvarProgPath=mvarProgPath.Replace("AppData\\Local\\Quavedex Coding\\", "AppData\\Local\\Tortalin\\");
            return mvarProgPath.Replace("ProgramData\\Quavedex Coding\\", "ProgramData\\Tortalin\\");
        }
        public string ProgArgs
        {
            get { return mvarProgArgs; }
            set { mvarProgArgs = value; }
        }

    }
}
