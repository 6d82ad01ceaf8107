// A stand-in for Windows Workflow Foundation 3 (System.Workflow.Activities.Rules), which no registry serves for this
// machine: only the members that this project calls, written from those callers.
namespace System.Workflow.Activities.Rules
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Workflow.ComponentModel;
    using System.Xml.Linq;

    /// <summary>
    /// A condition of the rules embedded in the workflow's assembly as "(workflow type's full name).rules",
    /// evaluated against the root activity. This stand-in reads expressions of the form this.Property == "text".
    /// </summary>
    public class RuleConditionReference : ActivityCondition
    {
        private static readonly Regex comparison = new Regex("^this\\.(\\w+)\\s*==\\s*\"(.*)\"$");

        public string ConditionName { get; set; }

        public override bool Evaluate(Activity activity)
        {
            Activity root = activity.Root;
            Type workflowType = root.GetType();
            XElement rules;
            using (Stream stream = workflowType.Assembly.GetManifestResourceStream(workflowType.FullName + ".rules"))
            {
                rules = XElement.Load(stream);
            }
            string expression = rules.Elements("RuleExpressionCondition")
                .Single(condition => (string)condition.Attribute("Name") == ConditionName)
                .Attribute("Expression").Value.Trim();
            Match match = comparison.Match(expression);
            if (!match.Success)
            {
                throw new NotSupportedException("This stand-in reads only this.Property == \"text\", not: " + expression);
            }
            object value = workflowType.GetProperty(match.Groups[1].Value).GetValue(root);
            return Convert.ToString(value) == match.Groups[2].Value;
        }
    }
}
