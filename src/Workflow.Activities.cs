namespace MIBERA.Workflow.Activities
{
    using System;
    using System.Collections.Generic;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using MIBERA.Workflow.DocumentBase;

    /// <summary>
    /// The base of the generated workflows: a sequence of steps that hands the form's document from one user to the next.
    /// </summary>
    public class SquentialWF : SequentialWorkflowActivity
    {
        public Category Category { get; set; }

        /// <summary>A property that the generated workflow registers, by its name.</summary>
        internal object this[string propertyName]
        {
            get { return GetValue(DependencyProperty.FromName(propertyName, GetType())); }
            set { SetValue(DependencyProperty.FromName(propertyName, GetType()), value); }
        }

        internal IDocument FormDocument
        {
            get { return (IDocument)this["Document"]; }
        }

        /// <summary>The workflow that a step belongs to.</summary>
        internal static SquentialWF Of(Activity step)
        {
            while (step.Parent != null)
            {
                step = step.Parent;
            }
            return (SquentialWF)step;
        }
    }

    public enum ParameterType
    {
        Single
    }

    public class Parameter
    {
        public string Name { get; set; }

        public ParameterType Type { get; set; }

        /// <summary>The value taken when the submitted form has no control of that name.</summary>
        public string Value { get; set; }
    }

    /// <summary>
    /// Imports the submitted page: each workflow property named in DynamicProperties is set from the form's field of
    /// that name, kept in the document, or from the parameter's Value where the form left the control out.
    /// </summary>
    public class ImportPageActivity : Activity
    {
        public string ActionButton { get; set; }

        public string FilePath { get; set; }

        public List<Parameter> DynamicProperties { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            SquentialWF workflow = SquentialWF.Of(this);
            IReadOnlyDictionary<string, string> fields = workflow.FormDocument.Fields;
            foreach (Parameter parameter in DynamicProperties)
            {
                string value;
                workflow[parameter.Name] = fields.TryGetValue(parameter.Name, out value) ? value : parameter.Value;
            }
            return ActivityExecutionStatus.Closed;
        }
    }

    /// <summary>Assigns the workflow's document to an employee.</summary>
    public class EmployeeActivity : Activity
    {
        public string EmployeeName { get; set; }

        public string UserName { get; set; }

        public string UserEmail { get; set; }

        public bool AllowEditOnForm { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            SquentialWF.Of(this).FormDocument.Assign(UserName, EmployeeName, AllowEditOnForm);
            return ActivityExecutionStatus.Closed;
        }
    }

    /// <summary>Hands the workflow's document back to the user who submitted the form.</summary>
    public class InitiatorActivity : Activity
    {
        public bool AllowEditOnForm { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            SquentialWF workflow = SquentialWF.Of(this);
            workflow.FormDocument.Assign((string)workflow["Initiator"], "the initiator", AllowEditOnForm);
            return ActivityExecutionStatus.Closed;
        }
    }

    /// <summary>
    /// A reviewer's action: on its event of IDocumentService, Document is the event's document, which records
    /// ActionTitle under its current assignee.
    /// </summary>
    public abstract class DocumentActionActivity : HandleExternalEventActivity
    {
        public string ActionTitle { get; set; }

        public IDocument Document { get; set; }

        protected override void OnInvoked(EventArgs e)
        {
            Document = ((DocumentEventArgs)e).Document;
            Document.RecordAction(ActionTitle);
        }
    }

    public class ApproveDocumentActivity : DocumentActionActivity
    {
    }

    public class RejectDocumentActivity : DocumentActionActivity
    {
        protected override void OnInvoked(EventArgs e)
        {
            base.OnInvoked(e);
            Document.MarkRejected();
        }
    }
}
