// A stand-in for Windows Workflow Foundation 3 (System.Workflow.Activities), which no registry serves for this
// machine: only the members that this project calls, written from those callers.
namespace System.Workflow.Activities
{
    using System;
    using System.Reflection;
    using System.Workflow.ComponentModel;
    using System.Workflow.Runtime;

    public class SequentialWorkflowActivity : CompositeActivity
    {
    }

    public sealed class EventDrivenActivity : CompositeActivity
    {
    }

    public sealed class IfElseBranchActivity : CompositeActivity
    {
        /// <summary>No condition makes the branch the else path.</summary>
        public ActivityCondition Condition { get; set; }
    }

    /// <summary>Runs its first branch whose condition is null or true.</summary>
    public sealed class IfElseActivity : CompositeActivity
    {
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            foreach (IfElseBranchActivity branch in Activities)
            {
                if (branch.Condition == null || branch.Condition.Evaluate(branch))
                {
                    executionContext.ExecuteActivity(branch);
                    return ActivityExecutionStatus.Executing;
                }
            }
            return ActivityExecutionStatus.Closed;
        }

        internal override void OnChildClosed(Activity child, ActivityExecutionContext executionContext)
        {
            executionContext.CloseActivity(this);
        }
    }

    /// <summary>
    /// Waits until the first activity of one of its branches gets its event, then runs that branch alone.
    /// </summary>
    public sealed class ListenActivity : CompositeActivity
    {
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            executionContext.Listening.Add(this);
            return ActivityExecutionStatus.Executing;
        }

        internal EventDrivenActivity BranchFor(Type interfaceType, string eventName)
        {
            foreach (EventDrivenActivity branch in Activities)
            {
                HandleExternalEventActivity handler = branch.Activities[0] as HandleExternalEventActivity;
                if (handler != null && handler.InterfaceType == interfaceType && handler.EventName == eventName)
                {
                    return branch;
                }
            }
            return null;
        }

        internal void Run(EventDrivenActivity branch, ExternalDataEventArgs e, ActivityExecutionContext executionContext)
        {
            executionContext.Listening.Remove(this);
            ((HandleExternalEventActivity)branch.Activities[0]).Received = e;
            executionContext.ExecuteActivity(branch);
        }

        internal override void OnChildClosed(Activity child, ActivityExecutionContext executionContext)
        {
            executionContext.CloseActivity(this);
        }
    }

    /// <summary>Handles the event of an [ExternalDataExchange] interface that its listen was given.</summary>
    public class HandleExternalEventActivity : Activity
    {
        internal ExternalDataEventArgs Received { get; set; }

        public Type InterfaceType { get; set; }

        public string EventName { get; set; }

        /// <summary>
        /// Received is set only by ListenActivity.Run, so outside a listen this stub invokes at
        /// once with null. In Workflow Foundation 3, HandleExternalEventActivity waits for its
        /// event on its own.
        /// </summary>
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            OnInvoked(Received);
            return ActivityExecutionStatus.Closed;
        }

        protected virtual void OnInvoked(EventArgs e)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute
    {
    }

    public class ExternalDataEventArgs : EventArgs
    {
        public ExternalDataEventArgs(Guid instanceId)
        {
            InstanceId = instanceId;
        }

        /// <summary>The workflow instance that the event is for.</summary>
        public Guid InstanceId { get; }
    }

    /// <summary>Hands the events of the services' [ExternalDataExchange] interfaces to the instances they name.</summary>
    public class ExternalDataExchangeService
    {
        internal WorkflowRuntime Runtime { get; set; }

        public void AddService(object service)
        {
            foreach (Type contract in service.GetType().GetInterfaces())
            {
                if (!contract.IsDefined(typeof(ExternalDataExchangeAttribute), false))
                {
                    continue;
                }
                foreach (EventInfo raised in contract.GetEvents())
                {
                    EventSink sink = new EventSink(this, contract, raised.Name);
                    raised.AddEventHandler(service, Delegate.CreateDelegate(raised.EventHandlerType, sink, typeof(EventSink).GetMethod("Handle")));
                }
            }
        }

        private sealed class EventSink
        {
            private readonly ExternalDataExchangeService exchange;
            private readonly Type contract;
            private readonly string eventName;

            public EventSink(ExternalDataExchangeService exchange, Type contract, string eventName)
            {
                this.exchange = exchange;
                this.contract = contract;
                this.eventName = eventName;
            }

            public void Handle(object sender, ExternalDataEventArgs e)
            {
                // The runtime runs the workflow on the raising thread before this returns, and
                // throws if the instance is not listening. Workflow Foundation 3 instead queues
                // the event for the instance's scheduler.
                exchange.Runtime.Deliver(contract, eventName, e);
            }
        }
    }
}
