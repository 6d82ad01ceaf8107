namespace MIBERA.Example
{
    using System.Collections.Generic;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;
    using MIBERA.Workflow.DocumentBase;

    /// <summary>
    /// The host's part, as the web application does it when btnSubmit is pressed on SampleOrders.aspx: it joins the
    /// runtime, the exchange service and DocumentService, makes the document from the form's values and starts
    /// MyWorkflow; the reviewers' Approve and Reject then go to the instance through DocumentService.
    /// </summary>
    public sealed class OrderFormHost
    {
        private readonly DocumentService documentService = new DocumentService();

        public OrderFormHost(string initiator, IDictionary<string, string> formValues)
        {
            WorkflowRuntime runtime = new WorkflowRuntime();
            ExternalDataExchangeService exchange = new ExternalDataExchangeService();
            runtime.AddService(exchange);
            exchange.AddService(documentService);
            runtime.WorkflowCompleted += (sender, e) =>
            {
                Ended = "completed";
                Properties = e.OutputParameters;
            };
            runtime.WorkflowTerminated += (sender, e) => Ended = "terminated";
            Document = new Document(formValues);
            Instance = runtime.CreateWorkflow(typeof(MyWorkflow), new Dictionary<string, object> { { "Initiator", initiator }, { "Document", Document } });
            Instance.Start();
        }

        public Document Document { get; }

        public WorkflowInstance Instance { get; }

        /// <summary>"completed" or "terminated" once the instance has closed.</summary>
        public string Ended { get; private set; }

        /// <summary>The workflow's properties as it completed.</summary>
        public Dictionary<string, object> Properties { get; private set; }

        public void Approve()
        {
            documentService.ApproveDocument(Instance.InstanceId, Document);
        }

        public void Reject()
        {
            documentService.RejectDocument(Instance.InstanceId, Document);
        }
    }
}
