/*
 * Holds one content download record: the content, an optional transaction, the creation time and
 * the download counts.
 */
using System;
using System.ComponentModel;

namespace TalvoLio.Data.Models
{
	public class DownloadTransaction
	{
		[DefaultValue(null)]
		public Int32 ContentId { get; set; }
		
		[DefaultValue(null)]
		public Int32? TransactionId { get; set; }
		public DateTime CreatedDate { get; set; }
		[DefaultValue(0)]
		public Int16? DnldCount { get; set; }
		[DefaultValue(0)]
		public Int16? MaxDnldCount { get; set; }
	}
}
