/*
 * Looks up a named connection string in the application configuration and returns an empty string
 * when no entry has that name. The static connStr keeps the latest result, shared by all callers.
 */
using System;
using System.Configuration;

namespace okulZili.utils
{
    class util
    {
        public static string connStr = String.Empty;
        public static string Connect(string str)
        {
            connStr = String.Empty;
            foreach (ConnectionStringSettings element in ConfigurationManager.ConnectionStrings)
            {
                if (str.Equals(element.Name))
                {
                    connStr = element.ConnectionString;
                    break;
                }
            }
            return connStr;
        }
    }
}
