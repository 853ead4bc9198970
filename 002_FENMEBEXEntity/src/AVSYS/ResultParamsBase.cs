/*
 * Declares the JSON shapes for several responses: a recording-start result, video channel
 * descriptions, wall layout profiles made of grid elements, and windows placed on a wall together
 * with their signal source. Newtonsoft.Json reads and writes them. Classes with JsonProperty
 * attributes map PascalCase properties to camelCase keys, while WallAvsys, ElementAvsys and
 * WallsProfile use lowercase property names that match the keys directly. Every property is a
 * plain get/set over a private field with no validation, so nulls and out-of-range numbers pass
 * through unchanged. WallWindow alone carries logic: two static ParseWindow overloads that convert
 * between it and ScreenWindow.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// Adds only the task identifier to the fields inherited from ResultParamsBase; if the "taskId"
    /// key is missing from the JSON, TaskId stays null.
    /// </summary>
    public class StartRecordResult : ResultParamsBase
    {
        private string taskIdField;

        /// <remarks/>
        [JsonProperty("taskId")]
        public string TaskId
        {
            get
            {
                return this.taskIdField;
            }
            set
            {
                this.taskIdField = value;
            }
        }
    }

    /// <summary>
    /// Describes one video channel. All properties are strings, including Type, so channel kinds
    /// are compared as text and are not checked against a fixed set.
    /// </summary>
    public class VideoChannel
    {
        private string tokenField;

        private string descriptionField;

        private string nameField;

        private string locationField;

        private string typeField;

        private string pullUrlField;

        /// <summary>
        /// Backs PrevUrl, which is marked JsonIgnore: it is never read from or written to JSON and
        /// only holds whatever value the program assigns in memory.
        /// </summary>
        private string prevUrlField;

        /// <remarks/>
        [JsonProperty("token")]
        public string Token
        {
            get
            {
                return this.tokenField;
            }
            set
            {
                this.tokenField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("description")]
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("name")]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("location")]
        public string Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("type")]
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("pullUrl")]
        public string PullUrl
        {
            get
            {
                return this.pullUrlField;
            }
            set
            {
                this.pullUrlField = value;
            }
        }

        /// <remarks/>
        [JsonIgnore]
        public string PrevUrl
        {
            get
            {
                return this.prevUrlField;
            }
            set
            {
                this.prevUrlField = value;
            }
        }
    }

    /// <summary>
    /// Describes one wall in a profile. It has no JsonProperty attributes, so serialization depends
    /// on the lowercase property names matching the JSON keys exactly; renaming a property changes
    /// its key.
    /// </summary>
    public class WallAvsys
    {
        private string tokenField;
        private string profileDescriptionField;
        private string wallTypeField;
        /// <summary>
        /// The wall's input slot and port are ints that default to 0 when absent from the JSON, so
        /// a missing value cannot be told apart from a real slot or port 0.
        /// </summary>
        private int spliceWallInputSlotField;
        private int spliceWallInputPortField;
        /// <summary>
        /// Grid size of the wall. Nothing here checks that the number of elements equals rows ×
        /// cols, or that each element's row and col fall inside that grid.
        /// </summary>
        private int rowsField;
        private int colsField;
        /// <summary>
        /// A flag copied as-is from or to JSON; this class attaches no behaviour to it.
        /// </summary>
        private bool isTileField;
        /// <summary>
        /// Stays null when "elements" is absent from the JSON, so callers must handle null as well
        /// as an empty list.
        /// </summary>
        private List<ElementAvsys> elementsField;

        /// <remarks/>
        public string token
        {
            get
            {
                return this.tokenField;
            }
            set
            {
                this.tokenField = value;
            }
        }

        /// <remarks/>
        public string profileDescription
        {
            get
            {
                return this.profileDescriptionField;
            }
            set
            {
                this.profileDescriptionField = value;
            }
        }

        /// <remarks/>
        public string wallType
        {
            get
            {
                return this.wallTypeField;
            }
            set
            {
                this.wallTypeField = value;
            }
        }

        /// <remarks/>
        public int spliceWallInputSlot
        {
            get
            {
                return this.spliceWallInputSlotField;
            }
            set
            {
                this.spliceWallInputSlotField = value;
            }
        }

        /// <remarks/>
        public int spliceWallInputPort
        {
            get
            {
                return this.spliceWallInputPortField;
            }
            set
            {
                this.spliceWallInputPortField = value;
            }
        }

        /// <remarks/>
        public int rows
        {
            get
            {
                return this.rowsField;
            }
            set
            {
                this.rowsField = value;
            }
        }

        /// <remarks/>
        public int cols
        {
            get
            {
                return this.colsField;
            }
            set
            {
                this.colsField = value;
            }
        }

        /// <remarks/>
        public bool isTile
        {
            get
            {
                return this.isTileField;
            }
            set
            {
                this.isTileField = value;
            }
        }
        /// <remarks/>
        public List<ElementAvsys> elements
        {
            get
            {
                return this.elementsField;
            }
            set
            {
                this.elementsField = value;
            }
        }
    }


    /// <summary>
    /// One cell of a wall grid, linking a row/col position to an output slot and port. All four are
    /// ints that default to 0, so an element missing every key reads as row 0, col 0 on slot 0,
    /// port 0.
    /// </summary>
    public class ElementAvsys
    {
        private int colField;

        private int outputPortField;

        private int outputSlotField;

        private int rowField;

        /// <remarks/>
        public int col
        {
            get
            {
                return this.colField;
            }
            set
            {
                this.colField = value;
            }
        }

        /// <remarks/>
        public int outputPort
        {
            get
            {
                return this.outputPortField;
            }
            set
            {
                this.outputPortField = value;
            }
        }

        /// <remarks/>
        public int outputSlot
        {
            get
            {
                return this.outputSlotField;
            }
            set
            {
                this.outputSlotField = value;
            }
        }

        /// <remarks/>
        public int row
        {
            get
            {
                return this.rowField;
            }
            set
            {
                this.rowField = value;
            }
        }
    }

    /// <summary>
    /// Adds a list of walls to the inherited result fields; the list is null if the response has no
    /// "walls" key.
    /// </summary>
    public class WallsProfile : ResultParamsBase
    {
        private List<WallAvsys> wallsField;

        /// <remarks/>
        public List<WallAvsys> walls
        {
            get
            {
                return this.wallsField;
            }
            set
            {
                this.wallsField = value;
            }
        }

    }


    /// <summary>
    /// A window placed on a wall, in integer coordinates, with an optional signal source. Width and
    /// height are not checked against the wall size or against zero.
    /// </summary>
    public class WallWindow
    {
        private int xField;

        private int yField;

        private int widthField;

        private int heightField;

        /// <summary>
        /// Both default to 0 on deserialization; this class does not compare them across windows or
        /// enforce any ordering.
        /// </summary>
        private int layerNumberField;

        private int locationIndexField;

        /// <summary>
        /// Stays null if the JSON has no "signal" object, and ParseWindow leaves it null as well.
        /// </summary>
        private WindowSignal signalField;

        /// <remarks/>
        [JsonProperty("x")]
        public int X
        {
            get
            {
                return this.xField;
            }
            set
            {
                this.xField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("y")]
        public int Y
        {
            get
            {
                return this.yField;
            }
            set
            {
                this.yField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("width")]
        public int Width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                this.widthField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("height")]
        public int Height
        {
            get
            {
                return this.heightField;
            }
            set
            {
                this.heightField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("layerNumber")]
        public int LayerNumber
        {
            get
            {
                return this.layerNumberField;
            }
            set
            {
                this.layerNumberField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("locationIndex")]
        public int LocationIndex
        {
            get
            {
                return this.locationIndexField;
            }
            set
            {
                this.locationIndexField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("signal")]
        public WindowSignal Signal
        {
            get
            {
                return this.signalField;
            }
            set
            {
                this.signalField = value;
            }
        }
        /// <summary>
        /// Copies what the two classes share: position and size. Layer, location index and signal
        /// stay at their defaults (zeros and a null Signal).
        /// </summary>
        public static WallWindow ParseWindow(ScreenWindow win)
        {
            // Builds a new object rather than changing the argument; a null argument throws
            // NullReferenceException at the first property read.
            WallWindow wwin = new WallWindow();
            wwin.X = win.X;
            wwin.Y = win.Y;
            wwin.Width = win.Width;
            wwin.Height = win.Height;
            return wwin;
        }

        /// <summary>
        /// Converts only position: Id is always "0" and only X and Y are copied, so width,
        /// height, layer, location index and signal are not carried into the ScreenWindow.
        /// </summary>
        public static ScreenWindow ParseWindow(WallWindow win)
        {
            ScreenWindow swin = new ScreenWindow();
            // Each window converted this way gets the same Id "0". A caller that needs distinct
            // ids has to assign them after conversion.
            swin.Id = "0";

            // Position is the only geometry that survives. A window at (100, 50) sized 640×360
            // becomes a ScreenWindow with X=100 and Y=50; converting it back with the other
            // overload yields X=100 and Y=50, but Width and Height come from the ScreenWindow
            // rather than from the original 640×360.
            swin.X = win.X;
            swin.Y = win.Y;
            return swin;
        }
    }


    /// <summary>
    /// Describes the source shown in a WallWindow. Its JSON keys repeat the "signal" prefix of the
    /// property names.
    /// </summary>
    public class WindowSignal
    {
        private string signalTokenField;
        private string signalTypeField;
        private string signalUrlField;
        /// <summary>
        /// An int that defaults to 0 when the key is absent; these classes give the value no
        /// meaning and impose no range.
        /// </summary>
        private int signalFrameBufField;
        /// <summary>
        /// Defaults to false when "audioOn" is missing from the JSON.
        /// </summary>
        private bool audioOnField;
        /// <remarks/>
        [JsonProperty("signalToken")]
        public string SignalToken
        {
            get
            {
                return this.signalTokenField;
            }
            set
            {
                this.signalTokenField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("signalType")]
        public string SignalType
        {
            get
            {
                return this.signalTypeField;
            }
            set
            {
                this.signalTypeField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("signalUrl")]
        public string SignalUrl
        {
            get
            {
                return this.signalUrlField;
            }
            set
            {
                this.signalUrlField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("signalFrameBuf")]
        public int SignalFrameBuf
        {
            get
            {
                return this.signalFrameBufField;
            }
            set
            {
                this.signalFrameBufField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("audioOn")]
        public bool AudioOn
        {
            get
            {
                return this.audioOnField;
            }
            set
            {
                this.audioOnField = value;
            }
        }
    }

}
