/*
 * Storage policy the manager draws from; returning null from GetNotification ends a showing chain.
 */
namespace DraviBex.NotificationSystem
{
    public abstract class NotificationsQueue
    {
        public abstract void AddNotification(INotificationBase notification);
        public abstract INotificationBase GetNotification();
    }
}
