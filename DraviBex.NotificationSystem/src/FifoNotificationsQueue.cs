/*
 * Keeps notifications in first-in, first-out order: AddNotification appends to the back and
 * GetNotification removes from the front.
 */
using System.Collections.Generic;

namespace DraviBex.NotificationSystem
{
    /// <summary>
    /// Plays notifications in the order they were added.
    /// </summary>
    public class FifoNotificationsQueue : NotificationsQueue
    {
        private readonly Queue<INotificationBase> notifications = new Queue<INotificationBase>();

        public override void AddNotification(INotificationBase notification)
        {
            notifications.Enqueue(notification);
        }
        public override INotificationBase GetNotification()
        {
            // An empty queue yields null instead of the exception Dequeue would throw.
            return notifications.Count > 0 ? notifications.Dequeue() : null;
        }
    }
}
