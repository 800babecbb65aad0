// Stand-in for the PDF engine library, which can't be had here: the plain types that the viewer names.
namespace foxit.common
{
    /// <summary>What PDFDoc.Load answers.</summary>
    public enum ErrorCode { e_ErrSuccess, e_ErrFile, e_ErrFormat, e_ErrPassword }

    public enum Rotation { e_RotationUnknown }

    public class Range
    {
    }
}

namespace foxit.common.fxcrt
{
    public class RectF
    {
    }
}
