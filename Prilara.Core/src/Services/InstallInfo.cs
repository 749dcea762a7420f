/*
 * SQLite table row keyed by a Version string of at most 50 characters, with a FirstInstall flag.
 */
using System;
using Cirrious.MvvmCross.Plugins.Sqlite;

namespace Prilara.Core.Services
{
	[Table("InstallInfo")]
	public class InstallInfo
	{
		[MaxLength(50), PrimaryKey]
		public string Version { get; set; }

		public bool FirstInstall { get; set; }
	}
}
