/*
 * Models a project's folder tree, where each ProjectFolder holds documents and nested folders.
 * Neither list is initialized, so any traversal must handle null.
 */
using System.Collections.Generic;

namespace TELRIREX.PBCAutomation.Application.Models.GlobalPortal
{
    public class ProjectFolder
    {
        public string FolderName { get; set; }
        public List<ProjectDocument> Documents { get; set; }
        public List<ProjectFolder> Folders { get; set; }
    }

    public class ProjectDocument
    {
        public string Id { get; set; }
        public string DocumentName { get; set; }
        public string DocumentUrl { get; set; }
        public bool IsChecked { get; set; }
        public string TaskGroup { get; set; }
        public string TaskName { get; set; }
    }
}
