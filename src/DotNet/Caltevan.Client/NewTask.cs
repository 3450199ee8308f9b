/*
 * Describes a task to submit; Due and Complete are strings, and Estimate stays null unless set.
 */
namespace Caltevan.Client.Synchronization
{
    public class NewTask
    {
        public string Name;
        public string Notes;
        public string Due;
        public string Complete;
        public long? Estimate = null;
        public CustomValue[] CustomValues;
    }
}
