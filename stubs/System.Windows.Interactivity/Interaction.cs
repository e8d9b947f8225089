// Stand-in for System.Windows.Interactivity, which no registry here serves: only what PasekPostępu calls.
// Adding a behavior to an element's Interaction.Behaviors sets its AssociatedObject and calls OnAttached.
using System.Collections.ObjectModel;

namespace System.Windows.Interactivity
{
    public abstract class Behavior : DependencyObject
    {
        internal abstract void Attach(DependencyObject obj);
    }

    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        protected T AssociatedObject { get; private set; }

        protected virtual void OnAttached()
        {
        }

        internal override void Attach(DependencyObject obj)
        {
            // Attaching an already attached behavior to another element is not refused here,
            // unlike the library, which throws.
            AssociatedObject = (T)obj;
            OnAttached();
        }
    }

    public class BehaviorCollection : Collection<Behavior>
    {
        private readonly DependencyObject owner;

        internal BehaviorCollection(DependencyObject owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Behavior item)
        {
            base.InsertItem(index, item);
            item.Attach(owner);
        }
    }

    public static class Interaction
    {
        // Not registered as "Behaviors": WPF's XAML reader would then read this value instead of calling GetBehaviors.
        private static readonly DependencyProperty BehaviorCollectionProperty =
            DependencyProperty.RegisterAttached("BehaviorCollection", typeof(BehaviorCollection), typeof(Interaction));

        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorCollectionProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection(obj);
                obj.SetValue(BehaviorCollectionProperty, behaviors);
            }
            return behaviors;
        }
    }
}
