/*
 * Shows queued notifications one at a time. Each Execute receives ShowNotificationsInternal as its
 * callback, so the chain advances only when a notification invokes it. The completion event fires
 * when the queue yields null.
 */
using System;
using UnityEngine;

namespace DraviBex.NotificationSystem
{
    public abstract class NotificationManager : MonoBehaviour
    {
        protected NotificationsQueue Queue;
        public bool IsShowingNotifications { get; private set; }
        public Action ShowingNotificationsCompleted = () => { };

        /// <summary>
        /// Runs from Awake and must assign Queue, or AddNotification and GetNotification fail on a
        /// null field.
        /// </summary>
        protected abstract void InitQueue();
        protected virtual void Awake()
        {
            InitQueue();
        }
        public void AddNotification(INotificationBase notification)
        {
            Queue.AddNotification(notification);
        }
        public virtual void ShowNotifications() {
            // Stops a second chain from starting while one is still waiting on its callback.
            if(!IsShowingNotifications) ShowNotificationsInternal();
        }
        private void ShowNotificationsInternal()
        {
            INotificationBase notification = GetNotification();
            if(notification != null)
            {
                IsShowingNotifications = true;
                notification.Execute(ShowNotificationsInternal);
            }
            else
            {
                IsShowingNotifications = false;
                ShowingNotificationsCompleted();
            }
        }

        protected INotificationBase GetNotification()
        {
            return Queue.GetNotification();
        }
    }
}
