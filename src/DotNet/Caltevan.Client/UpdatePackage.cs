/*
 * Bundles the custom fields, tasks and times returned by a full refresh or an update request.
 */
namespace Caltevan.Client.Synchronization
{
	public class UpdatePackage
	{
		public CustomField[] CustomFields;
		public Task[] Tasks;
		public Time[] Times;
	}
}
