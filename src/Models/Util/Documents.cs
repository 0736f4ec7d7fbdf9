/*
 * Shapes for finalizing a blob into a folder under a title, for requesting a folder beneath a
 * parent, and for returning the new folder id.
 */
namespace TELRIREX.PBCAutomation.Application.Models.Util
{
    public class APIDocumentFinalize
    {
        public string FolderId { get; set; }
        public string BlobUrl { get; set; }
        public string Title { get; set; }
    }

    public class APIFolderRequest
    {
        public string FolderName { get; set; }
        public string ParentFolderId { get; set; }
    }

    public class APIFolderResponse
    {
        public string FolderId { get; set; }
    }
}
