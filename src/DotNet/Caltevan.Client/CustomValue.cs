/*
 * Pairs a custom field's Id with one string value for a task.
 */
namespace Caltevan.Client.Synchronization
{
	public class CustomValue
	{
		public long CustomFieldId;
		public string Value;
	}
}
