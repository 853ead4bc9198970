/*
 * Holds the settings of one display wall as a mutable object: identity fields, a grid of Column by
 * Row units with a width and height per unit, a view offset, audio options, a run state, and
 * collections of windows, decoders and layouts. Width and Height are worked out from the grid on
 * each read rather than stored. Newtonsoft.Json attributes keep the derived sizes and the window,
 * decoder-map and layout collections out of serialized output. The VideoDecoders list and the
 * scalar settings are written under their property names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace FENMEBEX.Entity
{
	public class Screen
	{
		private string id;

		private string code;

		private string brand;

		private string name;

		private int column;

		private int row;

		private double unitWidth;

		private double unitHeight;

		/// <summary>
		/// Starts as "1" rather than null, so a new wall, or a deserialized one whose JSON omits
		/// the key, still has a group value.
		/// </summary>
		private string castGroup = "1";

		private int viewTop;

		private int viewLeft;

		private List<ScreenWindow> windows;

		private IDictionary<string, VideoDecoder> decoders;

		private List<Layout> layouts;

		private bool uhdWall = false;

		private List<VideoDecoder> decs;

		/// <summary>
		/// A new wall starts in the Stop state until a caller sets State.
		/// </summary>
		private emun.BigScreenState state = emun.BigScreenState.Stop;

		private string fixAudioEncoder;

		private bool enableAudio;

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

		public string Code
		{
			get
			{
				return this.code;
			}
			set
			{
				this.code = value;
			}
		}

		public string Brand
		{
			get
			{
				return this.brand;
			}
			set
			{
				this.brand = value;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public int Column
		{
			get
			{
				return this.column;
			}
			set
			{
				this.column = value;
			}
		}

		public int Row
		{
			get
			{
				return this.row;
			}
			set
			{
				this.row = value;
			}
		}

		public double UnitWidth
		{
			get
			{
				return this.unitWidth;
			}
			set
			{
				this.unitWidth = value;
			}
		}

		public double UnitHeight
		{
			get
			{
				return this.unitHeight;
			}
			set
			{
				this.unitHeight = value;
			}
		}

		public string CastGroup
		{
			get
			{
				return this.castGroup;
			}
			set
			{
				this.castGroup = value;
			}
		}

		public int ViewTop
		{
			get
			{
				return this.viewTop;
			}
			set
			{
				this.viewTop = value;
			}
		}

		public int ViewLeft
		{
			get
			{
				return this.viewLeft;
			}
			set
			{
				this.viewLeft = value;
			}
		}

		public int DecMaxWinCount
		{
			get;
			set;
		}

		/// <summary>
		/// Worked out on each read as Column times 8, so Column 3 gives 24. It is left out of JSON
		/// because Column already carries it.
		/// </summary>
		[JsonIgnore]
		public int Width
		{
			get
			{
				return this.Column * 8;
			}
		}

		/// <summary>
		/// Uses the same rule with Row, so Row 2 gives 16. Nothing is cached, so changing Row
		/// changes Height at once.
		/// </summary>
		[JsonIgnore]
		public int Height
		{
			get
			{
				return this.Row * 8;
			}
		}

		/// <summary>
		/// Returns the list object itself, so callers that add or remove windows change this wall's
		/// state directly. It has no setter and is left out of JSON.
		/// </summary>
		[JsonIgnore]
		public List<ScreenWindow> Windows
		{
			get
			{
				return this.windows;
			}
		}

		[JsonIgnore]
		public IDictionary<string, VideoDecoder> Decoders
		{
			get
			{
				return this.decoders;
			}
		}

		/// <summary>
		/// Unlike Windows, this can be replaced. JsonIgnore means it is neither written out nor
		/// filled during deserialization.
		/// </summary>
		[JsonIgnore]
		public List<Layout> Layouts
		{
			get
			{
				return this.layouts;
			}
			set
			{
				this.layouts = value;
			}
		}

		public bool UHDWall
		{
			get
			{
				return this.uhdWall;
			}
			set
			{
				this.uhdWall = value;
			}
		}

		/// <summary>
		/// Looks up a decoder by its position key in the Decoders map. The dictionary indexer
		/// throws KeyNotFoundException for an unknown key, so callers unsure of the key should test
		/// Decoders first.
		/// </summary>
		public VideoDecoder GetDecoder(string pos)
		{
			return this.decoders[pos];
		}

		/// <summary>
		/// This list is separate from the Decoders map and, unlike the map, is serialized. Nothing
		/// in this class keeps the two in step.
		/// </summary>
		public List<VideoDecoder> VideoDecoders
		{
			get
			{
				return this.decs;
			}
			set
			{
				this.decs = value;
			}
		}

		public emun.BigScreenState State
		{
			get
			{
				return this.state;
			}
			set
			{
				this.state = value;
			}
		}

		public string FixAudioEncoder
		{
			get
			{
				return this.fixAudioEncoder;
			}
			set
			{
				this.fixAudioEncoder = value;
			}
		}

		public bool EnableAudio
		{
			// This wall-level audio switch defaults to false, while each ScreenWindow's
			// EnableAudio defaults to true.
			get
			{
				return this.enableAudio;
			}
			set
			{
				this.enableAudio = value;
			}
		}
	}
}
