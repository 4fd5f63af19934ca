using System.Collections.Generic;

namespace TalvoLio.Web.Rest.Helpers.Rss
{
    /// <summary>
    /// An RSS feed as Reader reads it: the channel title and its items.
    /// </summary>
    public class Channel
    {
        public string Title { get; set; }

        public List<Item> Items { get; set; }
    }

    /// <summary>
    /// One item of an RSS channel.
    /// </summary>
    public class Item
    {
        public string Title { get; set; }

        public string Link { get; set; }
    }
}
