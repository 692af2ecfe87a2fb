namespace SolneLio.Active_Administrator.Auditing.UI
{
    /// <summary>
    /// The buttons UserDialog shows for its contents.
    /// </summary>
    public enum UserDialogButtons
    {
        OKCancel,
        OKCancelApply
    }
}
