/*
 * Holds a file's path, version, time and instructions as strings, filled from given values or from
 * an XML node's attributes with the same lowercase names.
 */
using System;
using System.Xml.Serialization;

namespace CYVEREL.IUpdate
{
	public class LocalFile
	{
		/// <summary>
		/// Each field starts empty, so its property reads as an empty string rather than null until
		/// it is assigned.
		/// </summary>
		private string path = string.Empty;
		[XmlAttribute("path")]
		public string Path {
			get { return path; }
			set { path = value; }
		}
		
		private string version = string.Empty;
		[XmlAttribute("version")]
		public string Version {
			get { return version; }
			set { version = value; }
		}
		
		private string time = string.Empty;
		[XmlAttribute("time")]
		public string Time {
			get { return time; }
			set { time = value; }
		}
		
		private string instructions = string.Empty;
		[XmlAttribute("instructions")]
		public string Instructions {
			get { return instructions; }
			set { instructions = value; }
		}
		
		public LocalFile(string path, string ver, string time, string ins)
		{
			this.path = path;
			this.version = ver;
			this.time = time;
			this.instructions = ins;
		}
		
		public LocalFile(System.Xml.XmlNode node)
		{
			// All four attributes must exist on the node, because a missing one gives a null
			// lookup and then throws on .Value.
			this.path = node.Attributes["path"].Value;
			this.version = node.Attributes["version"].Value;
			this.time = node.Attributes["time"].Value;
			this.instructions = node.Attributes["instructions"].Value;
		}
	}
}
