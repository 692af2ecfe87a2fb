using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using Xunit;

namespace SolneLio.AA.ServerManagement.Tests
{
    public class AlertWizardTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void TheFiltersStepTurnsItsRowsIntoTheAlertsConditions()
        {
            AsmAlertWizardContext.Create();
            AsmAlertWizardContext context = AsmAlertWizardContext.Current;
            Dictionary<string, AsmWizardBase> steps = (Dictionary<string, AsmWizardBase>)typeof(AsmWizardContextBase).GetField("_Steps", Private).GetValue(context);
            AsmAlertWizardFilters step = (AsmAlertWizardFilters)steps[AsmAlertWizardContext.ADD_CONDITIONS];
            ListView rows = (ListView)typeof(AsmAlertWizardFilters).GetField("_ListViewAlertFilters", Private).GetValue(step);
            ComboBox andOr = (ComboBox)typeof(AsmAlertWizardFilters).GetField("_ComboBoxANDorOR", Private).GetValue(step);
            rows.Items.Add(new ListViewItem(new[] { "Administrator", "Contains" }));
            rows.Items.Add(new ListViewItem(new[] { "svc_", "Does not contain" }));
            andOr.SelectedIndex = 1;

            bool valid = (bool)typeof(AsmAlertWizardFilters).GetMethod("ValidateStep", Private).Invoke(step, null);

            Assert.True(valid);
            Assert.False(context.OrAllConditions);
            Assert.Collection(context.Filters,
                f => { Assert.Equal("Administrator", f.ConditionValue); Assert.Equal("LIKE", f.ConditionOperator); },
                f => { Assert.Equal("svc_", f.ConditionValue); Assert.Equal("NOT LIKE", f.ConditionOperator); });
            Assert.NotEqual(context.Filters[0].AlertFilterID, context.Filters[1].AlertFilterID);
            context.Dispose();
        }
    }
}
