/*
 * A plain list of test-enabled actions, adding no members of its own.
 */
using System.Collections.Generic;

namespace SolneLio.Active_Administrator.Common
{
    public class TestHarnessActionList : List<TestEnabledAction> {}
}
