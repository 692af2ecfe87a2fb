/*
 * Declares a single parameterless Execute method, with no result, for implementers to supply.
 */
namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    public interface IExecute
    {
        void Execute();
    }
}
