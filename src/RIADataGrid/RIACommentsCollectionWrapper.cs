using RIADataGrid.wsRIARIAComments;

namespace RIADataGrid
{
    /// <summary>
    /// One grid row: the comment and the model whose commands the row's controls call.
    /// </summary>
    public class RIACommentsCollectionWrapper
    {
        public RIAComment objRIAComment { get; set; }
        public MainPageModel objMainPageModel { get; set; }
    }
}
