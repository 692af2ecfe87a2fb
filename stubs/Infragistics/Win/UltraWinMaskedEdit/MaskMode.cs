// Stand-in for Infragistics.Win.UltraWinMaskedEdit.MaskMode: which characters a masked value includes.
namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode
    {
        Raw = 0,
        IncludeLiterals = 1
    }
}
