using System;

namespace SolneLio.Common.ADObjectPicker
{
    /// <summary>
    /// Dialog options (DSOP_FLAG_* of the object picker).
    /// </summary>
    [Flags]
    public enum ADPickerOptions : uint
    {
        None = 0,
        Multiselect = 0x00000001,
    }
}
