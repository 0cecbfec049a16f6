/*
 * Contract for subscribing by event name and receiving pushed HavEvent instances.
 */
namespace Messaging {
	public interface ISubscriber {
		void SubscribeToEvent( string eventName );
		void Unsubscribe( string eventName );
		void PushEvent( HavEvent havEvent );
	}
}
