/*
 * Describes one window placed on a wall: its identity and window code, the source shown in it with
 * its name and URL, a position and size, a stacking order and an audio flag. Each property carries
 * an explicit camelCase JSON name except SpChn. Clone gives a separate copy that can be edited
 * without touching the original.
 */
using Newtonsoft.Json;

namespace FENMEBEX.Entity
{
	public class ScreenWindow
	{
		private string id;

		private int winCode;

		private string sourceCode;

		private string sourceName;

		private string sourceUrl;

		private int x;

		private int y;

		private int width;

		private int height;

		/// <summary>
		/// Audio is on for a new window, and for a deserialized one whose JSON omits enableAudio.
		/// </summary>
		private bool enableAudio = true;

		private int zIndex;

		private string spChn;

		[JsonProperty("id")]
		public string Id
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		[JsonProperty("winCode")]
		public int WinCode
		{
			get
			{
				return this.winCode;
			}
			set
			{
				this.winCode = value;
			}
		}

		[JsonProperty("sourceCode")]
		public string SourceCode
		{
			get
			{
				return this.sourceCode;
			}
			set
			{
				this.sourceCode = value;
			}
		}

		[JsonProperty("sourceName")]
		public string SourceName
		{
			get
			{
				return this.sourceName;
			}
			set
			{
				this.sourceName = value;
			}
		}

		[JsonProperty("sourceUrl")]
		public string SourceUrl
		{
			get
			{
				return this.sourceUrl;
			}
			set
			{
				this.sourceUrl = value;
			}
		}

		[JsonProperty("x")]
		public int X
		{
			get
			{
				return this.x;
			}
			set
			{
				this.x = value;
			}
		}

		[JsonProperty("y")]
		public int Y
		{
			get
			{
				return this.y;
			}
			set
			{
				this.y = value;
			}
		}

		[JsonProperty("width")]
		public int Width
		{
			get
			{
				return this.width;
			}
			set
			{
				this.width = value;
			}
		}

		[JsonProperty("height")]
		public int Height
		{
			get
			{
				return this.height;
			}
			set
			{
				this.height = value;
			}
		}

		[JsonProperty("enableAudio")]
		public bool EnableAudio
		{
			get
			{
				return this.enableAudio;
			}
			set
			{
				this.enableAudio = value;
			}
		}

		[JsonProperty("zIndex")]
		public int ZIndex
		{
			get
			{
				return this.zIndex;
			}
			set
			{
				this.zIndex = value;
			}
		}

		/// <summary>
		/// MemberwiseClone copies every field. All the fields are strings, ints or bools, and
		/// strings are immutable, so changing the copy never affects the original.
		/// </summary>
		public ScreenWindow Clone()
		{
			return base.MemberwiseClone() as ScreenWindow;
		}

		/// <summary>
		/// Has no JsonProperty attribute, so Newtonsoft.Json uses the key "SpChn" rather than a
		/// camelCase name.
		/// </summary>
		public string SpChn
		{
			get
			{
				return this.spChn;
			}
			set
			{
				this.spChn = value;
			}
		}
	}
}
