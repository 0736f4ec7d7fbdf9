/*
 * Describes a client project on the exchange portal, with its documents and an authorization flag.
 * Every property is a plain get/set over its own backing field, with no checks.
 */
using System.Collections.Generic;

namespace TELRIREX.PBCAutomation.Application.Models.GlobalPortal
{
    public class ExchangePortal
    {
        /// <summary>
        /// Starts Documents as an empty list, so callers can add to it at once, and sets
        /// UserIsAuthorized to false, so the flag reads false until set.
        /// </summary>
        public ExchangePortal()
        {
            this.Documents = new List<ProjectDocument>();
            this.UserIsAuthorized = false;
        }

        private string _ClientId;

        public string ClientId
        {
            get { return _ClientId; }
            set { _ClientId = value; }
        }

        private string _ClientName;

        public string ClientName
        {
            get { return _ClientName; }
            set { _ClientName = value; }
        }

        private string _ProjectId;

        public string ProjectId
        {
            get { return _ProjectId; }
            set { _ProjectId = value; }
        }

        private string _ProjectRefId;

        public string ProjectRefId
        {
            get { return _ProjectRefId; }
            set { _ProjectRefId = value; }
        }

        private string _Name;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private List<ProjectDocument> _Documents;

        /// <summary>
        /// The setter accepts null, which replaces the empty starting list.
        /// </summary>
        public List<ProjectDocument> Documents
        {
            get { return _Documents; }
            set { _Documents = value; }
        }

        private bool _UserIsAuthorized;

        public bool UserIsAuthorized
        {
            get { return _UserIsAuthorized; }
            set { _UserIsAuthorized = value; }
        }
    }
}
