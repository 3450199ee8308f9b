/*
 * Holds a synchronized task with an Id and a Deleted flag; CustomValues starts as an empty array,
 * not null.
 */
namespace Caltevan.Client.Synchronization
{
    public class Task
    {
        public long Id;
        public bool Deleted;
        public string Name;
        public string Notes;
        public string Due;
        public string Complete;
        public long? Estimate = null;
        public CustomValue[] CustomValues = new CustomValue[0];
    }
}
