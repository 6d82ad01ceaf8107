/*
 * Holds the form document that a workflow passes between users, and the events through which
 * reviewers act on it. Document keeps the fields, a text history and, for each user, whether their
 * latest assignment allows editing. The activities call Assign, RecordAction and MarkRejected,
 * while Edit comes from the host. DocumentService raises the approve and reject events; the
 * exchange service routes them by the InstanceId that DocumentEventArgs carries.
 */
namespace MIBERA.Workflow.DocumentBase
{
    using System;
    using System.Collections.Generic;
    using System.Workflow.Activities;

    public enum Category
    {
        Main
    }

    /// <summary>The document that a workflow hands on: the submitted form's fields and what became of them.</summary>
    public interface IDocument
    {
        IReadOnlyDictionary<string, string> Fields { get; }

        /// <summary>The assignments and actions, oldest first.</summary>
        IReadOnlyList<string> History { get; }

        bool Rejected { get; }

        void Assign(string userName, string name, bool allowEditOnForm);

        /// <summary>Records the action under the current assignee.</summary>
        void RecordAction(string actionTitle);

        void MarkRejected();

        /// <summary>Sets a field, for a user whose latest assignment allows editing the form.</summary>
        void Edit(string userName, string field, string value);
    }

    public class Document : IDocument
    {
        private readonly Dictionary<string, string> fields;
        private readonly List<string> history = new List<string>();
        /// <summary>
        /// Holds one flag per user name, taken from that user's latest Assign. A user never
        /// assigned has no entry and so may not edit.
        /// </summary>
        private readonly Dictionary<string, bool> mayEdit = new Dictionary<string, bool>();
        /// <summary>
        /// This is null until the first Assign, so an action recorded before any assignment reads
        /// "Approve by " with no name.
        /// </summary>
        private string assignee;

        public Document(IDictionary<string, string> fields)
        {
            // The constructor copies the given fields, so later changes to the caller's dictionary
            // do not reach the document.
            this.fields = new Dictionary<string, string>(fields);
        }

        public IReadOnlyDictionary<string, string> Fields
        {
            get { return fields; }
        }

        public IReadOnlyList<string> History
        {
            get { return history; }
        }

        public bool Rejected { get; private set; }

        public void Assign(string userName, string name, bool allowEditOnForm)
        {
            assignee = userName;
            // A later assignment overrides an earlier one for the same user. For example,
            // Assign(u, .., true) followed by Assign(u, .., false) makes Edit refuse u.
            mayEdit[userName] = allowEditOnForm;
            history.Add("Assigned to " + name + " (" + userName + ")" + (allowEditOnForm ? ", who may edit the form" : ""));
        }

        public void RecordAction(string actionTitle)
        {
            history.Add(actionTitle + " by " + assignee);
        }

        public void MarkRejected()
        {
            // This only sets the flag and adds nothing to History. Whether the workflow goes on is
            // decided elsewhere.
            Rejected = true;
        }

        public void Edit(string userName, string field, string value)
        {
            bool allowed;
            // Unknown users and users whose flag is false both throw, and the fields stay
            // unchanged.
            if (!mayEdit.TryGetValue(userName, out allowed) || !allowed)
            {
                throw new InvalidOperationException(userName + " may not edit this document.");
            }
            // A name not yet among the fields is added rather than refused.
            fields[field] = value;
            history.Add(field + " set to \"" + value + "\" by " + userName);
        }
    }

    public class DocumentEventArgs : ExternalDataEventArgs
    {
        public DocumentEventArgs(Guid instanceId, IDocument document)
            : base(instanceId)
        {
            Document = document;
        }

        public IDocument Document { get; }
    }

    /// <summary>
    /// The exchange service hooks only the events of interfaces that carry this attribute. Each
    /// event's name is what a handling activity's EventName must match.
    /// </summary>
    [ExternalDataExchange]
    public interface IDocumentService
    {
        event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;
    }

    /// <summary>Raises a reviewer's Approve or Reject for a workflow instance and its document.</summary>
    public class DocumentService : IDocumentService
    {
        public event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        public event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        public void ApproveDocument(Guid instanceId, IDocument document)
        {
            Raise(RaiseApproveDocumentWorkflowEvent, instanceId, document);
        }

        public void RejectDocument(Guid instanceId, IDocument document)
        {
            Raise(RaiseRejectDocumentWorkflowEvent, instanceId, document);
        }

        private void Raise(EventHandler<DocumentEventArgs> handler, Guid instanceId, IDocument document)
        {
            // With nothing subscribed, for example a service never added to an exchange, the raise
            // does nothing and no error is reported.
            if (handler != null)
            {
                handler(this, new DocumentEventArgs(instanceId, document));
            }
        }
    }
}
