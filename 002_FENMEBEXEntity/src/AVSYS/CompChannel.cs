/*
 * Defines the JSON shapes for comp profiles. CompProfile, with its token, slot number and type, is
 * the base that grows into a mode-setting request, a channel-setting request and the richer
 * profile listed in GetCompProfilesResult. Channels follow the same split. CompChannel holds a
 * number and a value, SetCompChannel adds a network source token and input card slot and port, and
 * GetCompChannel adds the current type.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
    public class SetCompChannelProfile : CompProfile
    {
        [JsonProperty("channel")]
        public SetCompChannel Channel { get; set; }
    }

  
    public class CompModeProfile: CompProfile
    {
         [JsonProperty("mode")]
         public string mode { get; set; }
    }

    

    public class SetCompChannel : CompChannel
    {
        /// <summary>
        /// 网口设备的Token
        /// </summary>
        [JsonProperty("netSourceToken")]
        public string netSourceToken { get; set; }
        /// <summary>
        /// These two have no JsonProperty, so Newtonsoft uses the property names as they stand,
        /// "inputCardSlot" and "inputCardPort".
        /// </summary>
        public int inputCardSlot { get; set; }
        public int inputCardPort { get; set; }
    }

   
    public class GetCompProfilesResult : ResultParamsBase
    {
        [JsonProperty("compProfiles")]
        public List<GetCompProfile> CompProfiles{ get; set; }
    }

   

    public class GetCompProfile : CompProfile
    {
        [JsonProperty("token")]
        public string Token { get; set; }
        [JsonProperty("profileDescription")]
        public string profileDescription { get; set; }
        [JsonProperty("mode")]
        public string Mode { get; set; }
        [JsonProperty("channels")]
        public List<GetCompChannel> Channels { get; set; }
        [JsonProperty("channelOptions")]
        public List<CompChannelOption> ChannelOptions { get; set; }


    }

    public class GetCompChannel : CompChannel
    {
        [JsonProperty("currentType")]
        public string CurrentType { get; set; }
    }

    
    /// <summary>
    /// Unlike CompChannel, this class takes channelNumber as a string and does not derive from it.
    /// </summary>
    public class CompChannelOption
    {
        [JsonProperty("channelNumber")]
        public string ChannelNumber { get; set; }
        [JsonProperty("value")]
        public string Value { get; set; }
        [JsonProperty("currentType")]
        public string CurrentType { get; set; }
        [JsonProperty("location")]
        public string Location { get; set; }

    }

    /// <summary>
    /// Base for both the channel being set and the channel being read back, sharing the number and
    /// value keys.
    /// </summary>
    public class CompChannel
    {
        [JsonProperty("channelNumber")]
        public int ChannelNumber { get; set; }
        [JsonProperty("value")]
        public string Value { get; set; }
    }

    public class CompProfile
    {
        [JsonProperty("token")]
        public string Token { get; set; }
        [JsonProperty("slotNo")]
        public int slotNo { get; set; }
        [JsonProperty("type")]
        public string type { get; set; }
    }

    
   
}
