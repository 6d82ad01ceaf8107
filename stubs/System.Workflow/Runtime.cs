// A stand-in for Windows Workflow Foundation 3 (System.Workflow.Runtime), which no registry serves for this
// machine: only the members that this project calls, written from those callers. Instances run on the caller's thread.
namespace System.Workflow.Runtime
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;

    public class WorkflowRuntime
    {
        private readonly Dictionary<Guid, WorkflowInstance> running = new Dictionary<Guid, WorkflowInstance>();

        public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;

        public event EventHandler WorkflowTerminated;

        public void AddService(object service)
        {
            ExternalDataExchangeService exchange = service as ExternalDataExchangeService;
            if (exchange != null)
            {
                exchange.Runtime = this;
            }
        }

        /// <summary>Creates an instance of the workflow type, its public properties set from the values by name.</summary>
        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues)
        {
            Activity root = (Activity)Activator.CreateInstance(workflowType);
            foreach (KeyValuePair<string, object> argument in namedArgumentValues)
            {
                workflowType.GetProperty(argument.Key).SetValue(root, argument.Value);
            }
            WorkflowInstance instance = new WorkflowInstance(this, root);
            running.Add(instance.InstanceId, instance);
            return instance;
        }

        internal void Deliver(Type interfaceType, string eventName, ExternalDataEventArgs e)
        {
            WorkflowInstance instance;
            if (!running.TryGetValue(e.InstanceId, out instance) || !instance.Deliver(interfaceType, eventName, e))
            {
                throw new InvalidOperationException("Workflow instance " + e.InstanceId + " is not waiting for the event " + eventName + ".");
            }
        }

        internal void OnClosed(WorkflowInstance instance, Activity root, bool terminated)
        {
            running.Remove(instance.InstanceId);
            if (terminated)
            {
                WorkflowTerminated?.Invoke(this, EventArgs.Empty);
                return;
            }
            Dictionary<string, object> outputs = new Dictionary<string, object>();
            foreach (PropertyInfo property in root.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                outputs[property.Name] = property.GetValue(root);
            }
            WorkflowCompleted?.Invoke(this, new WorkflowCompletedEventArgs(outputs));
        }
    }

    public sealed class WorkflowInstance
    {
        private readonly Activity root;
        private readonly ActivityExecutionContext context;

        internal WorkflowInstance(WorkflowRuntime runtime, Activity root)
        {
            this.root = root;
            InstanceId = Guid.NewGuid();
            context = new ActivityExecutionContext(terminated => runtime.OnClosed(this, root, terminated));
        }

        public Guid InstanceId { get; }

        /// <summary>Runs the workflow until it waits for an event or has closed.</summary>
        public void Start()
        {
            context.ExecuteActivity(root);
            context.RunUntilIdle();
        }

        /// <summary>Runs the branch that waits for the event until the workflow waits again; false when none waits.</summary>
        internal bool Deliver(Type interfaceType, string eventName, ExternalDataEventArgs e)
        {
            foreach (ListenActivity listen in context.Listening.ToArray())
            {
                EventDrivenActivity branch = listen.BranchFor(interfaceType, eventName);
                if (branch != null)
                {
                    listen.Run(branch, e, context);
                    context.RunUntilIdle();
                    return true;
                }
            }
            return false;
        }
    }

    public sealed class WorkflowCompletedEventArgs : EventArgs
    {
        internal WorkflowCompletedEventArgs(Dictionary<string, object> outputParameters)
        {
            OutputParameters = outputParameters;
        }

        /// <summary>The public properties that the workflow type declares, as it completed.</summary>
        public Dictionary<string, object> OutputParameters { get; }
    }
}
