// Stand-in for the commercial control library that src/ imports, which no registry here serves:
// where a group box draws its header band.
namespace Infragistics.Win.Misc {
    public enum GroupBoxHeaderPosition {
        /// <summary>Along the top edge, the caption at its left.</summary>
        Default,
        /// <summary>Along the right edge, the caption at its top end.</summary>
        RightTop,
        /// <summary>Along the right edge, the caption at its bottom end.</summary>
        RightBottom
    }
}
