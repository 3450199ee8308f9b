/*
 * Describes a custom field to submit, without the Id and Deleted flag of CustomField.
 */
namespace Caltevan.Client.Synchronization
{
    public class NewCustomField
    {
        public string Name;
        public string Notes;
        public string MatchPattern;
        public string FormatPattern;
        public bool RemoveMatchFromName;
    }
}
