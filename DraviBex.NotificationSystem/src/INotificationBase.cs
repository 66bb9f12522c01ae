/*
 * Contract for a notification that runs, reports completion via callback, and serializes itself.
 */
using System;
using UnityEngine;

namespace DraviBex.NotificationSystem
{
	public interface INotificationBase
	{
		void Execute(Action onExecuted);
		object Serialize();
	}
}
