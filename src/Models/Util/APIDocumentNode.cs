using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TELRIREX.PBCAutomation.Application.Models.Util
{
    public class APIDocumentNode
    {
        public string Id { get; set; }
        public string ParentId { get; set; }
        /// <summary>
        /// Hidden from Newtonsoft so the JSON "EngagementId" binds to the private string below
        /// instead.
        /// </summary>
        [JsonIgnore]
        public Guid EngagementId { get; set; }
        /// <summary>
        /// Private property that receives the raw engagement id text and fills the Guid above from
        /// it; text that is no Guid leaves the Guid empty.
        /// </summary>
        [JsonProperty("EngagementId")]
        private string _EngagementID
        {
            get => EngagementId.ToString();
            set => EngagementId = Guid.TryParse(value, out Guid engagementId) ? engagementId : Guid.Empty;
        }
        public string Name { get; set; }
        public string Index { get; set; }
        public int Level { get; set; }
        public string DocumentId { get; set; }
        public string DocumentType { get; set; }
        /// <summary>
        /// Size held as int, so files above int.MaxValue bytes do not fit.
        /// </summary>
        public int FileSize { get; set; }
        public string CreatedById { get; set; }
        public string CreatedByInitials { get; set; } 
        public DateTime CreatedOn { get; set; }
        public string ModifiedById { get; set; }
        public string ModifiedByInitials { get; set; }
        public DateTime? ModifiedOn { get; set; }
        public NodeType Type { get; set; }
        public List<APIDocumentNode> Children { get; set; }
    }
}
