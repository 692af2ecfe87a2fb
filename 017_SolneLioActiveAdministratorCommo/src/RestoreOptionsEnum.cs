 
/*
 * Restore scope choices; ThisObjectOnly is 0 and so the default value.
 */
namespace SolneLio.Active_Administrator.Common
{  
    public enum RestoreOptionsEnum
    {
        ThisObjectOnly = 0,
        ThisObjectAndAllChildObjects = 1,
        ThisObjectAndObjectsOfThisType = 2
    }
}
