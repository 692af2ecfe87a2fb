/*
 * Callback signatures for each found object, with a ref cancel flag, and for completion.
 */
namespace SolneLio.Common.CoreServices
{
	public delegate void FoundObjectHandler(object pObject, ref bool Cancel);

	public delegate void OperationCompleteHandler();
}
