/*
 * Declares the client's synchronization contract. A client access key obtained from the account,
 * user and password login is passed to every other call. Those calls fetch full or incremental
 * update packages, and submit new or changed custom fields, tasks and times.
 */
using Caltevan.Client.Synchronization;
using System;
namespace Caltevan.Client
{
	public interface ISynchronization
	{
		Guid? RequestClientAccess(String accountLogin, String userLogin, String password, String client, String nickname);
		UpdatePackage FullRefresh(Guid clientAccessKey);
		UpdatePackage GetUpdates(Guid clientAccessKey);
		Int64?[] SubmitCustomFields(Guid clientAccessKey, NewCustomField[] newCustomFields);
		CustomField[] UpdateCustomFields(Guid clientAccessKey, CustomField[] customFields);
		Int64?[] SubmitTasks(Guid clientAccessKey, NewTask[] newTasks);
		Task[] UpdateTasks(Guid clientAccessKey, Task[] tasks);
		Int64?[] SubmitTimes(Guid clientAccessKey, NewTime[] newTimes);
		Time[] UpdateTimes(Guid clientAccessKey, Time[] times);
	}
}
