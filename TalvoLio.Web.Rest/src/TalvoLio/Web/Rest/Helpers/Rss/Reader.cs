/*
 * Reads an RSS feed file into a Channel holding its title and items. The parameterless GetChannel
 * builds the file path from the "RSSFeedPath" app setting and the current language, then passes it
 * to the path overload, which parses the XML.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using log4net;
using System.Xml.Linq;

namespace TalvoLio.Web.Rest.Helpers.Rss
{
    public class Reader
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Reader));

        public static Channel GetChannel()
        {
            string filePath = ConfigurationManager.AppSettings["RSSFeedPath"];
            if (String.IsNullOrWhiteSpace(filePath))
            {
                log.Error("Cannot find RSSFeed path");
                return null;
            }
            // The setting's format placeholder gets the first two letters of the language code, so
            // "fi-FI" yields "fi"; a code shorter than two characters makes Substring throw.
            filePath = String.Format(filePath, ConfigHelper.GetLanguageCode().Substring(0, 2));
            return GetChannel(filePath);
        }

        public static Channel GetChannel(string filePath)
        {
            // A missing file returns null, like a missing setting, so callers must check for null.
            if (!File.Exists(filePath))
            {
                return null;
            }
            XDocument xdoc = XDocument.Load(filePath);
            IEnumerable<XElement> items = xdoc.Descendants("item")
                .Select(el => el);
            // create typed results
            List<Item> itemResults = new List<Item>();
            foreach (XElement item in items)
            {
                // Casting a missing child element to string gives null rather than throwing.
                itemResults.Add(new Item
                {
                    Title = (string)item.Element("title"),
                    Link = (string)item.Element("link")
                });
            }
            // Takes the first channel's title, or null if none exists.
            string title = xdoc.Descendants("channel").Elements("title")
                    .Select(el => el.Value)
                    .FirstOrDefault();
            return new Channel {Title = title, Items = itemResults};
        }
    }
}
