namespace SolneLio.Active_Administrator.Auditing.UI
{
    /// <summary>
    /// Asks the user for a value; the value goes in and comes back by reference, and the answer
    /// tells whether it was accepted.
    /// </summary>
    public delegate UserResponse GetUserObjectInvoker<T>(ref T obj);

    /// <summary>
    /// Shows the user a message and returns the answer given to it.
    /// </summary>
    public delegate UserResponse GetUserInformationInvoker(string information);

    /// <summary>
    /// Shows the user a message.
    /// </summary>
    public delegate void DisplayUserInformation(string information);

    /// <summary>
    /// Passes one value to the view.
    /// </summary>
    public delegate void TypedMethodInvoker<T>(T obj);

    /// <summary>
    /// Calls the view with no argument.
    /// </summary>
    public delegate void UntypedMethodInvoker();
}
