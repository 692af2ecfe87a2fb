namespace SolneLio.Active_Administrator.Auditing.UI
{
    /// <summary>
    /// The user's answer to a prompt.
    /// </summary>
    public enum UserResponse
    {
        OK,
        Cancel,
        Yes,
        No
    }
}
