using System.Windows.Forms;
using foxit;
using foxit.pdf;
using foxit.common.fxcrt;

namespace FoxitViewer.UI
{
    /// <summary>
    /// The structure is for Xfa Caret Information.
    /// </summary>
    public struct XFA_CARETINFO
    {
        public int page_index; /**< Zero-based page number. */
        public bool is_visible; /**< Value indicating the caret is visible or not. */
        public RectF anchor_rect; /**< The rectangle for the caret. Note that it's in the PDF system. */
        public bool is_horizontal; /**< Value indicating Caret's orientation: TRUE means a horizontal caret, while FALSE means a vertical caret. */

        /// <summary>
        /// A struct constructor must assign every field. anchor_rect starts null, so callers must
        /// set it before reading its bounds.
        /// </summary>
        public XFA_CARETINFO(int new_page_index)
        {
            this.is_visible = false;
            this.page_index = new_page_index;
            this.is_horizontal = false;
            this.anchor_rect = null;
        }
    }
}
