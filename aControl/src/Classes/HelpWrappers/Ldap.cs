using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.DirectoryServices.Protocols;
using System.Globalization;
using System.Linq;
using System.Text;
using DirectoryEntry = System.DirectoryServices.DirectoryEntry;
using System.Text.RegularExpressions;
using ac.aControl.Classes.Config;

namespace ac.aControl.Classes.HelpWrappers
{
    public static class Ldap
    {
        public static bool EnableCaching { get; set; } = true;

        /// <summary>
        /// Return a list of all users from the global AD-catalog
        /// </summary>
        /// <param name="domain">the domain we want to query</param>
        /// <returns></returns>
        public static List<string> GetAllUsers(String domain = "")
        {
            // Any exception is swallowed, so the caller gets the names gathered up to that point,
            // possibly none.
            var m_entry = new List<string>();
            try
            {
                DirectorySearcher mySearcher = new DirectorySearcher(new DirectoryEntry("LDAP://" + GetDomain(domain)))
                {
                    Filter = ("(&(objectClass=user)(objectCategory=person))")
                };
                mySearcher.PropertiesToLoad.Add("samaccountname");
                var sttt = mySearcher.FindAll();
                for (int counter = 0; counter < sttt.Count; counter++)
                {
                    var rr = sttt[counter];
                    // Results without a samaccountname are skipped rather than added as blanks.
                    if (rr.Properties.Contains("samaccountname"))
                    {
                        var name = (string)rr.Properties["samaccountname"][0];
                        m_entry.Add(name);

                    }
                }
            }
            catch (Exception)
            {
            }

            return m_entry;
        }

        /// <summary>
        /// Check if a DirectoryEntry is the built-in administrators group
        /// </summary>
        /// <param name="entry"></param>
        /// <returns></returns>
        public static bool IsAdminGroup(DirectoryEntry entry)
        { 
            // The whole objectSid is rendered as lowercase two-digit hex and compared with a fixed
            // string, so only an exact byte match counts. An entry without objectSid throws here.
            byte[] sidBytes;
            sidBytes = (byte[])entry.Properties["objectSid"].Value;
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder(sidBytes.Length * 2);
            foreach (byte sidByte in sidBytes)
            {
                strBuilder.AppendFormat("{0:x2}", sidByte);
            }
            var adminSid = strBuilder.ToString();

            return adminSid== ("01020000000000052000000020020000");
        }

        /// <summary>
        /// Shared across all calls and domains. With LdapCache on, the list is filled once and
        /// reused for every domain argument, and it is refetched only while empty.
        /// </summary>
        private static List<DirectoryEntry> _allgroups = new List<DirectoryEntry>();
        /// <summary>
        /// Return a list of all groups from the global AD-directory
        /// </summary>
        /// <returns></returns>
        public static List<DirectoryEntry> GetAllGroups(string domain = "")
        {
            if (_allgroups.Count == 0 || !AppConfig.GetInstance.LdapCache)
            {
                _allgroups.Clear();
                DirectoryEntry myLdapConnection = new DirectoryEntry("LDAP://" + GetDomain(domain));
                DirectorySearcher search = new DirectorySearcher(myLdapConnection, $"(objectCategory=group)");
                // A non-zero page size makes the searcher page through results, so more groups
                // than the server's per-query limit come back.
                search.PageSize = 10000;
                // A configured filter replaces the category filter with a prefix match on cn.
                if (AppConfig.GetInstance.LdapFilter != "")
                    search.Filter = "(&(cn=" + AppConfig.GetInstance.LdapFilter + "*)(objectclass=Group))";
                _allgroups = search.FindAll().Cast<SearchResult>().Select(res => res.GetDirectoryEntry()).ToList();
            }
            return _allgroups;
        }


        //Cache for resolved groups
        public static Dictionary<string, List<DirectoryEntry>> CachedLDAPGroupsForUser = new Dictionary<string, List<DirectoryEntry>>();

        /// <summary>
        /// Find all directory groups a user is a member of
        /// </summary>
        /// <param name="user">the user to search for</param>
        /// <param name="domain">the domain to search in</param>
        /// <returns></returns>
        public static List<DirectoryEntry> GetGroupsForUser(string user, string domain = "")
        {
         
            if (domain == "" && user.Contains("\\"))
            {
                string[] split = user.Split("\\".ToCharArray()[0]);
                domain = split[0];
                user = split[1];
            }
            else if (user.Contains("\\"))
            {
                string[] split = user.Split("\\".ToCharArray()[0]);
                user = split[1];
            }
            else
            {
                if (domain == "")
                    domain = GetDomain("", true);
            }

                
            // Uppercasing makes the cache key case-insensitive, e.g. "user1" in "ABC" becomes
            // "USER1-ABC".
            var key = (user + "-" + domain).ToUpper();

            // With LdapCache off the cache is cleared on every call, so each lookup queries the
            // directory again.
            if (!AppConfig.GetInstance.LdapCache)
                CachedLDAPGroupsForUser.Clear();

            if (!CachedLDAPGroupsForUser.ContainsKey(key))
            {
                DirectorySearcher ds = null;
                DirectoryEntry result = null;
                List<string> rgstrGroups = new List<string>();
                List<DirectoryEntry> foundGroups = new List<DirectoryEntry>();

                try
                {
                    ds = new DirectorySearcher("objectCategory=User")
                    {
                        Filter = "(SAMAccountName=" + EscapeLdapFilterValue(user) + ")"
                    };

                    // FindOne returns null for an unknown user. The resulting exception is caught
                    // below, and an empty list is returned without being cached.
                    SearchResult pobjSearchResults = ds.FindOne();

                    result = new DirectoryEntry(pobjSearchResults.Path);

                    PropertyCollection myPropertyCollection = result.Properties;

                    // Map the memberships by reference RID to the actual group names.
                    foreach (var groupname in myPropertyCollection["memberOf"])
                    {
                        // Each memberOf DN costs a separate directory bind to read its
                        // sAMAccountName. A failed read returns null, and that group is skipped.
                        string g = GetSamAccountName(groupname.ToString())?.ToLower(CultureInfo.InvariantCulture);
                        if (g != null && !rgstrGroups.Contains(g))
                            rgstrGroups.Add(g);
                    }


                    foreach (DirectoryEntry dg in GetAllGroups(domain))
                    {
                        // The entry name is the RDN, e.g. "CN=Operators" gives "Operators". A
                        // group is matched only when its cn equals its sAMAccountName ignoring
                        // case, and only among the groups GetAllGroups returns.
                        string name = dg.Name.Split("=".ToCharArray()[0])[1];
                        if (rgstrGroups.Contains(name.ToLower(CultureInfo.InvariantCulture)))
                            foundGroups.Add(dg);
                    }

                }
                catch (Exception ex)
                {
                    Logger.Log(ex,"","Ldap.GetGroupsForUser");
                    return foundGroups;
                }
                finally
                {
                    if (result != null)
                    {
                        result.Close();
                        result.Dispose();
                    }

                    if (ds != null)
                        ds.Dispose();
                }
                // Reached only after success, so a failed lookup is not cached.
                // Callers receive the cached list itself, not a copy.
                CachedLDAPGroupsForUser.Add(key, foundGroups);
            }
            return CachedLDAPGroupsForUser[key];
        }

        /// <summary>
        /// Each special filter character becomes a backslash and two hex digits, so the value
        /// cannot end or widen the filter. Null and empty pass through unchanged.
        /// </summary>
        private static string EscapeLdapFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;

            var escaped = new StringBuilder();
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '\\': escaped.Append("\\5c"); break;
                    case '*': escaped.Append("\\2a"); break;
                    case '(': escaped.Append("\\28"); break;
                    case ')': escaped.Append("\\29"); break;
                    case '\0': escaped.Append("\\00"); break;
                    default: escaped.Append(ch); break;
                }
            }
            return escaped.ToString();
        }

        /// <summary>
        /// Returns null on any failure after logging it.
        /// </summary>
        private static string GetSamAccountName(string pstrPath)
        {
            DirectoryEntry objDirectoryEntry = null;
            try
            {
                objDirectoryEntry = new DirectoryEntry("LDAP://" + pstrPath);

                return objDirectoryEntry.Properties["SAMAccountName"].Value.ToString();
            }
            catch (Exception ex)
            {
                Logger.Log(ex,"","Ldap.GetSAMAccountName");
            }
            finally
            {
                if (objDirectoryEntry != null)
                {
                    objDirectoryEntry.Close();
                    objDirectoryEntry.Dispose();
                }
            }

            return null;
        }

        /// <summary>
        /// Validates user if it belongs to directory
        /// </summary>
        /// <param name="user">the user to check</param>
        /// <param name="password">user's password</param>
        /// <param name="domain">the user's domain to search it in</param>
        /// <returns></returns>
        public static bool Validate(string user, string password, string domain = "")
        {
            
            try
            {
                if (domain == "" && user.Contains("\\"))
                {
                    string[] split = user.Split("\\".ToCharArray()[0]);
                    domain = split[0];
                    user = split[1];
                }
                else
                {
                    if (domain == "")
                        domain = GetDomain("", true);
                }

                // Outside IVIEW mode the credentials are checked by a bind. In IVIEW mode, or on
                // any exception, the result is false.
                if (Program.IVIEWMode.Length == 0)
                {
                    return (new LdapServer().Bind(user, password));
                }
            }
            catch (Exception e)
            {
                Logger.Log(e,"","Ldap.Validate");
            }


            return false;
        }


        /// <summary>
        /// Filled only by the name-only path of GetDomain. While LdapCache is on, it is then
        /// returned for every later call, with or without getNameOnly.
        /// </summary>
        public static string cachedGetDomain = "";

        /// <summary>
        /// Get the current AD Domain
        /// </summary>
        /// <param name="domain">Optional domain to search in</param>
        /// <param name="getNameOnly">should it only return the domain name without the "DC=" prefix</param>
        /// <returns></returns>
        public static string GetDomain(string domain = "", bool getNameOnly = false)
        {
            //If a domain name is set in the config, return it!
            if (AppConfig.GetInstance.LdapDomain != "")
                return AppConfig.GetInstance.LdapDomain;

            //If caching is enabled, return the cached domain first
            if (AppConfig.GetInstance.LdapCache && cachedGetDomain != "")
                return cachedGetDomain;

            
            // A passed domain is returned unchanged; only an empty one triggers a RootDSE lookup.
            if (domain == "")
            {
                DirectoryEntry entry = new DirectoryEntry("LDAP://RootDSE");
                if (entry != null)
                {
                    try
                    {
                        domain = (string)entry.Properties["defaultNamingContext"][0];

                        if (getNameOnly)
                        {
                            // Splitting "DC=abc,DC=local" on "DC=" gives "", "abc," and "local".
                            // The first piece that is non-empty after dropping commas and has no
                            // "=" is taken, here "abc".
                            var spl = domain.Split(new[] { "DC=" }, StringSplitOptions.None);
                            foreach (var s in spl)
                            {
                                var labelTest = s.Replace(",", "");

                                if (labelTest.Length >= 1 && !labelTest.Contains("="))
                                {
                                    domain = labelTest;
                                    cachedGetDomain = labelTest;
                                    return domain;
                                }
                            }
                        }

                    }
                    catch (Exception)
                    {
                    }
                }
            }


            // Without getNameOnly this is the full naming context. If reading it fails, an empty
            // input domain stays empty.
            return domain;
        }


    }
}
