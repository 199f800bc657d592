/*
 * JavaScript tree code calls the bridge's JSInvokable methods to report edits and selection
 * changes; each method packs its string arguments into a matching EventArgs object and raises the
 * matching internal event, with the bridge as sender. Subscribers therefore run synchronously
 * inside the JavaScript-initiated call. The bridge keeps no state of its own beyond the event
 * subscriptions. When an event has no subscriber, the call from JavaScript does nothing.
 */
using Microsoft.JSInterop;
using System;

namespace WelreVio.Sis.Academics.Components.Programs
{
    /// <summary>
    /// Raised when JavaScript reports a node moved under a new category node; ChildNodeKey is the
    /// key of the moved node.
    /// </summary>
    internal class NodeMovedEventArgs : EventArgs
    {
        public string CategoryNodeKey { get; set; }
        public string ChildNodeKey { get; set; }
    }
    /// <summary>
    /// One event type covers both directions, since Selected carries the flag JavaScript passed as
    /// it was given.
    /// </summary>
    internal class NodeSelectedEventArgs : EventArgs
    {
        public string NodeKey { get; set; }
        public bool Selected { get; set; }
    }
    /// <summary>
    /// Uses public fields set through the constructor, unlike the move and select args, which use
    /// settable properties.
    /// </summary>
    internal class NewGroupAddedEventArgs : EventArgs
    {
        public string ParentNodeKey;
        public string ChildNodeKey;

        public NewGroupAddedEventArgs(string parentKey, string childKey)
        {
            ParentNodeKey = parentKey;
            ChildNodeKey = childKey;
        }
    }

    /// <summary>
    /// Same shape as the group args: the new node's key plus the key of the node it was added
    /// under.
    /// </summary>
    internal class NewCourseAddedEventArgs : EventArgs
    {
        public string ParentNodeKey;
        public string ChildNodeKey;

        public NewCourseAddedEventArgs(string parentKey, string childKey)
        {
            ParentNodeKey = parentKey;
            ChildNodeKey = childKey;
        }
    }
    /// <summary>
    /// Same parent and child key pair as the group and course args, raised for activities.
    /// </summary>
    internal class NewActivityAddedEventArgs : EventArgs
    {
        public string ParentNodeKey;
        public string ChildNodeKey;

        public NewActivityAddedEventArgs(string parentKey, string childKey)
        {
            ParentNodeKey = parentKey;
            ChildNodeKey = childKey;
        }
    }

    /// <summary>
    /// The delete, template and apply-template args each carry only the one node key JavaScript
    /// sent.
    /// </summary>
    internal class GroupDeletedEventArgs : EventArgs
    {
        public string NodeKey { get; set; }

        public GroupDeletedEventArgs(string nodeKey)
        {
            NodeKey = nodeKey;
        }

    }

    internal class CourseDeletedEventArgs : EventArgs
    {
        public string NodeKey { get; set; }

        public CourseDeletedEventArgs(string nodeKey)
        {
            NodeKey = nodeKey;
        }

    }

    internal class ActivityDeletedEventArgs : EventArgs
    {
        public string NodeKey { get; set; }

        public ActivityDeletedEventArgs(string nodeKey)
        {
            NodeKey = nodeKey;
        }
    }

    internal class TemplateCreatedEventArgs : EventArgs
    {
        public string NodeKey { get; set; }

        public TemplateCreatedEventArgs(string nodeKey)
        {
            NodeKey = nodeKey;
        }
    }


    internal class ApplyTemplateEventArgs : EventArgs
    {
        public string NodeKey { get; set; }

        public ApplyTemplateEventArgs(string nodeKey)
        {
            NodeKey = nodeKey;
        }
    }

    /// <summary>
    /// The class is public but its events are internal, so only code in the same assembly can
    /// subscribe to them.
    /// </summary>
    public class ProgramTreeJavascriptEventBridge
    {
        /// <summary>
        /// Each event stays null until something subscribes, which is why every raise below uses
        /// the null-conditional call.
        /// </summary>
        internal event EventHandler<NodeMovedEventArgs>? OnNodeMoved;
        internal event EventHandler<NodeSelectedEventArgs>? OnNodeSelected;
        internal event EventHandler<NewGroupAddedEventArgs>? OnNewGroupAdded;
        internal event EventHandler<NewCourseAddedEventArgs>? OnNewCourseAdded;
        internal event EventHandler<NewActivityAddedEventArgs>? OnNewActivityAdded;
        internal event EventHandler<GroupDeletedEventArgs>? OnGroupDeleted;
        internal event EventHandler<CourseDeletedEventArgs>? OnCourseDeleted;
        internal event EventHandler<ActivityDeletedEventArgs>? OnActivityDeleted;
        internal event EventHandler<TemplateCreatedEventArgs>? OnTemplateCreated;
        internal event EventHandler<ApplyTemplateEventArgs>? OnApplyTemplate;



        /// <summary>
        /// With no identifier given, JavaScript calls this method by its .NET name, so renaming it
        /// breaks those callers.
        /// </summary>
        [JSInvokable]
        public void NodeMoved(string categoryNodeKey, string courseNodeKey)
        {
            // The JavaScript parameter named courseNodeKey lands in ChildNodeKey.
            OnNodeMoved?.Invoke(this, new NodeMovedEventArgs { CategoryNodeKey = categoryNodeKey, ChildNodeKey = courseNodeKey });
        }

        [JSInvokable]
        public void NodeSelected(string nodeKey, bool selected)
        {
            OnNodeSelected?.Invoke(this, new NodeSelectedEventArgs { NodeKey = nodeKey, Selected = selected });
        }

        [JSInvokable]
        public void NewGroupAdded(string parentNodeKey, string childNodeKey)
        {
            // The positional constructor sets the parent key first, so swapping the arguments
            // would swap parent and child for subscribers.
            OnNewGroupAdded?.Invoke(this, new NewGroupAddedEventArgs(parentNodeKey, childNodeKey));
        }

        [JSInvokable]
        public void NewCourseAdded(string parentNodeKey, string childNodeKey)
        {
            OnNewCourseAdded?.Invoke(this, new NewCourseAddedEventArgs(parentNodeKey, childNodeKey));
        }

        [JSInvokable]
        public void NewActivityAdded(string parentNodeKey, string childNodeKey)
        {
            OnNewActivityAdded?.Invoke(this, new NewActivityAddedEventArgs(parentNodeKey, childNodeKey));
        }

        [JSInvokable]
        public void GroupDeleted(string nodeKey)
        {
            // Delete events pass only the key, so subscribers must look up anything else about the
            // removed node themselves.
            OnGroupDeleted?.Invoke(this, new GroupDeletedEventArgs(nodeKey));
        }

        [JSInvokable]
        public void CourseDeleted(string nodeKey)
        {
            OnCourseDeleted?.Invoke(this, new CourseDeletedEventArgs(nodeKey));
        }
        [JSInvokable]
        public void ActivityDeleted(string nodeKey)
        {
            OnActivityDeleted?.Invoke(this, new ActivityDeletedEventArgs(nodeKey));
        }

        [JSInvokable]
        public void TemplateCreated(string nodeKey)
        {
            OnTemplateCreated?.Invoke(this, new TemplateCreatedEventArgs(nodeKey));
        }


        [JSInvokable]
        public void ApplyTemplate(string nodeKey)

        {
            // Raised with the key of the node JavaScript asked to apply a template to.
            OnApplyTemplate?.Invoke(this, new ApplyTemplateEventArgs(nodeKey));
        }
    }
}
