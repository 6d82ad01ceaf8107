// A stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel), which no registry serves for this
// machine: only the members that this project calls, written from those callers.
namespace System.Workflow.ComponentModel
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    public sealed class DependencyProperty
    {
        private static readonly Dictionary<Tuple<Type, string>, DependencyProperty> registered = new Dictionary<Tuple<Type, string>, DependencyProperty>();

        private DependencyProperty(Type propertyType)
        {
            PropertyType = propertyType;
        }

        internal Type PropertyType { get; }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            DependencyProperty property = new DependencyProperty(propertyType);
            lock (registered)
            {
                registered.Add(Tuple.Create(ownerType, name), property);
            }
            return property;
        }

        /// <summary>The property registered under that name by the owner type or one of its base types.</summary>
        public static DependencyProperty FromName(string name, Type ownerType)
        {
            lock (registered)
            {
                for (Type type = ownerType; type != null; type = type.BaseType)
                {
                    DependencyProperty property;
                    if (registered.TryGetValue(Tuple.Create(type, name), out property))
                    {
                        return property;
                    }
                }
            }
            return null;
        }
    }

    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        /// <summary>The value set, or the default of the property's type while none is.</summary>
        public object GetValue(DependencyProperty dependencyProperty)
        {
            object value;
            if (values.TryGetValue(dependencyProperty, out value))
            {
                return value;
            }
            return dependencyProperty.PropertyType.IsValueType ? Activator.CreateInstance(dependencyProperty.PropertyType) : null;
        }

        public void SetValue(DependencyProperty dependencyProperty, object value)
        {
            values[dependencyProperty] = value;
        }
    }

    public enum ActivityExecutionStatus
    {
        Executing,
        Closed
    }

    public class Activity : DependencyObject
    {
        public string Name { get; set; }

        public CompositeActivity Parent { get; internal set; }

        internal Activity Root
        {
            get
            {
                Activity root = this;
                while (root.Parent != null)
                {
                    root = root.Parent;
                }
                return root;
            }
        }

        /// <summary>Runs the activity; one that returns Executing is closed later through the context.</summary>
        protected virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return ActivityExecutionStatus.Closed;
        }

        internal ActivityExecutionStatus Run(ActivityExecutionContext executionContext)
        {
            return Execute(executionContext);
        }
    }

    /// <summary>
    /// The scheduler of one workflow instance. It runs the activities' work on the caller's thread, one item after
    /// another, until the instance waits in a listen or has closed.
    /// </summary>
    public sealed class ActivityExecutionContext
    {
        private readonly Queue<Action> work = new Queue<Action>();
        private readonly Action<bool> closed;

        internal ActivityExecutionContext(Action<bool> closed)
        {
            this.closed = closed;
        }

        /// <summary>The listens that wait for an event.</summary>
        internal List<System.Workflow.Activities.ListenActivity> Listening { get; } = new List<System.Workflow.Activities.ListenActivity>();

        internal void ExecuteActivity(Activity activity)
        {
            work.Enqueue(() =>
            {
                if (activity.Run(this) == ActivityExecutionStatus.Closed)
                {
                    CloseActivity(activity);
                }
            });
        }

        internal void CloseActivity(Activity activity)
        {
            if (activity.Parent == null)
            {
                Close(false);
            }
            else
            {
                activity.Parent.OnChildClosed(activity, this);
            }
        }

        /// <summary>Ends the instance, as completed or as terminated: nothing of it runs or waits any more.</summary>
        internal void Close(bool terminated)
        {
            work.Clear();
            Listening.Clear();
            closed(terminated);
        }

        internal void RunUntilIdle()
        {
            while (work.Count > 0)
            {
                work.Dequeue()();
            }
        }
    }

    /// <summary>A composite runs its children in order, unless it says otherwise.</summary>
    public class CompositeActivity : Activity
    {
        private bool canModifyActivities = true;

        public CompositeActivity()
        {
            Activities = new ActivityCollection(this);
        }

        public ActivityCollection Activities { get; }

        /// <summary>Set false on the root, it locks the whole tree.</summary>
        protected bool CanModifyActivities
        {
            get { return canModifyActivities; }
            set { canModifyActivities = value; }
        }

        internal bool IsLocked
        {
            get { return !((CompositeActivity)Root).canModifyActivities; }
        }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            if (Activities.Count == 0)
            {
                return ActivityExecutionStatus.Closed;
            }
            executionContext.ExecuteActivity(Activities[0]);
            return ActivityExecutionStatus.Executing;
        }

        internal virtual void OnChildClosed(Activity child, ActivityExecutionContext executionContext)
        {
            int next = Activities.IndexOf(child) + 1;
            if (next < Activities.Count)
            {
                executionContext.ExecuteActivity(Activities[next]);
            }
            else
            {
                executionContext.CloseActivity(this);
            }
        }
    }

    public sealed class ActivityCollection : Collection<Activity>
    {
        private readonly CompositeActivity owner;

        internal ActivityCollection(CompositeActivity owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Activity item)
        {
            if (owner.IsLocked)
            {
                throw new InvalidOperationException("The activities of '" + owner.Name + "' can't be modified now.");
            }
            if (item.Parent != null)
            {
                throw new InvalidOperationException("'" + item.Name + "' already belongs to '" + item.Parent.Name + "'.");
            }
            base.InsertItem(index, item);
            item.Parent = owner;
        }
    }

    /// <summary>Ends the instance as terminated.</summary>
    public sealed class TerminateActivity : Activity
    {
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            executionContext.Close(true);
            return ActivityExecutionStatus.Executing;
        }
    }

    public abstract class ActivityCondition
    {
        /// <summary>Whether the condition holds for that activity.</summary>
        public abstract bool Evaluate(Activity activity);
    }
}

namespace System.Workflow.ComponentModel.Compiler
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WorkflowMarkupSourceAttribute : Attribute
    {
        public WorkflowMarkupSourceAttribute(string fileName, string md5Digest)
        {
        }
    }
}

namespace System.Workflow.ComponentModel.Serialization
{
    /// <summary>The workflow imports this namespace and calls nothing in it; this class keeps the import valid.</summary>
    internal static class NamespacePlaceholder
    {
    }
}

namespace System.Workflow.ComponentModel.Design
{
    /// <summary>The workflow imports this namespace and calls nothing in it; this class keeps the import valid.</summary>
    internal static class NamespacePlaceholder
    {
    }
}
