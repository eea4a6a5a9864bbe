using System;
using System.Collections.Generic;
using System.Configuration;
using System.Xml;

namespace iGrabber
{
    /// <summary>
    /// Searches music CDs through Amazon's E-Commerce web service, at the AmazonUrl setting of
    /// app.config.
    /// </summary>
    static class AmazonSearch
    {
        /// <summary>
        /// Returns the cover URL of the first CD found, or "" when none is.
        /// </summary>
        /// <param name="request">The keywords, "artist album".</param>
        internal static string SearchCDs(string request)
        {
            List<string[]> results = ManualSearchCDs(request);

            if (results != null && results.Count > 0)
                return results[0][1];
            else
                return "";
        }

        /// <summary>
        /// Returns one entry per CD found, its title at [0] and its cover URL at [1], or null when
        /// the search fails.
        /// </summary>
        /// <param name="request">The keywords to search for.</param>
        internal static List<string[]> ManualSearchCDs(string request)
        {
            List<string[]> results = new List<string[]>();

            try
            {
                XmlDocument response = new XmlDocument();
                response.Load(ConfigurationManager.AppSettings["AmazonUrl"] + "?Service=AWSECommerceService&Operation=ItemSearch&SearchIndex=Music&ResponseGroup=Small,Images&Keywords=" + Uri.EscapeDataString(request));

                // A CD without a large image has no cover to offer, so it is not listed.
                foreach (XmlElement item in response.GetElementsByTagName("Item"))
                {
                    if (item["LargeImage"] != null)
                        results.Add(new string[] { item["ItemAttributes"]["Title"].InnerText, item["LargeImage"]["URL"].InnerText });
                }
                return results;
            }
            catch (Exception ex)
            {
                Program.WriteLog("Amazon search failed for \"" + request + "\"");
                Program.WriteLog(ex.Message);
                return null;
            }
        }
    }
}
