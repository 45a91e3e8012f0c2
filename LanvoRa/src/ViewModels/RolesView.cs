/*
 * Role entry serialized by Newtonsoft.Json under the one-letter keys C, S and V instead of its
 * property names.
 */
using System;
using Newtonsoft.Json;


namespace LanvoRa.ViewModels
{
    public class RolesView
    {
        [JsonProperty("C")]
        public Int32 Code { get; set; }

        [JsonProperty("S")]
        public Int32 Access { get; set; }

        [JsonProperty("V")]
        public String Value { get; set; }

    }
}
