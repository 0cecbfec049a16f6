/*
 * Declares HavEvent, an empty class with no members, in Messaging.
 */
namespace Messaging {
	public class HavEvent {
	}
}
