/*
 * Synchronizes filter policies with the server through GateClient. Synchronize reconnects the
 * shared Filter and compares each local policy's hash with the hash stored in LocalDB to mark it
 * New or Changed, and it adds stored ids with no local policy as deleted. It sends that list with
 * the cached password and passes the server's reply to SetSynchPolicies. SetSynchPolicies imports,
 * sets the default and deletes, then reloads the filter, clears the policy caches and stores fresh
 * hashes, so the next run compares against the state just installed.
 */
using System.Collections.Generic;
using System;
using System.Threading;
using Fence.Engine.Entities;
using Fence.Engine.Modules;

namespace Fence.Engine
{
    /// <summary>
    /// Синхронизатор политик.
    /// </summary>
    public static class PolicySynchronizer
    {
        /// <summary>
        /// Shared by every call: Synchronize disconnects and reinitializes it at the start and
        /// disconnects it again when it is done.
        /// </summary>
        static FilterClass Filter = new FilterClass();

        /// <summary>
        /// Определяет какие политики и в каком состоянии необходимо синхронизировать.
        /// </summary>
        /// <returns>Политики у которых указано состояние.</returns>
        private static IEnumerable<SynchPolicy> GetSynchPolicies()
        {
            if (!Filter.Initialized)
            {
                // без этого appdata.policies возвращал старый список политик
                Filter.Init();
            }

            // Maps policy id to hash bytes. Each matched id is removed, so whatever is left after
            // the loop was known at the last sync but no longer exists locally.
            var storedPolicies = LocalDB.GetSynchronizedPolicies();
            var list = new List<SynchPolicy>();
            foreach (Policy p in AppData.Policies)
            {
                var sp = new SynchPolicy(p);
                if (storedPolicies.ContainsKey(sp.Id))
                {
                    // Comparing the Base64 forms is a byte-for-byte comparison; a policy whose
                    // hash matches keeps whatever State the SynchPolicy constructor gave it.
                    var realHash = Convert.ToBase64String(storedPolicies[sp.Id]);
                    var currentHash = Convert.ToBase64String(sp.GetHash());
                    if (!realHash.Equals(currentHash, StringComparison.InvariantCulture))
                    {
                        sp.State = SynchPolicyState.Changed;
                    }
                    storedPolicies.Remove(sp.Id);
                }
                else
                {
                    sp.State = SynchPolicyState.New;
                }
                list.Add(sp);
            }

            // Example: stored {A,B,C} and local {A,D} give A (Changed if its hash differs), D as
            // New, and B and C as deleted entries.
            foreach (var kv in storedPolicies)
            {
                list.Add(SynchPolicy.CreateDeletedPolicy(kv.Key));
            }

            return list;
        }

        /// <summary>
        /// Устанавливает синхронизированные политики.
        /// </summary>
        /// <param name="policies">Синхронизированные политики.</param>
        /// <param name="currentPolicyId">Идентификатор политики по умолчанию.</param>
        private static void SetSynchPolicies(IEnumerable<SynchPolicy> policies, Guid? currentPolicyId)
        {
            // Locks are taken in the order PoliciesSynchRoot, DefaultPolicy, CurrentPolicy and
            // released in reverse in the finally block.
            Monitor.Enter(AppData.PoliciesSynchRoot);
            Monitor.Enter(AppData.DefaultPolicy);
            Monitor.Enter(AppData.CurrentPolicy);
            if (!Filter.Initialized)
            {
                // без этого appdata.policies возвращал старый список политик
                Filter.Init();
            }
            try
            {
                // Imports run before the default is set, so a default policy that arrives as new
                // already exists when SetDefaultPolicyId runs; a null settings string is skipped.
                foreach (var policy in policies)
                {
                    if (policy.State == SynchPolicyState.New || policy.State == SynchPolicyState.Changed)
                    {
                        var settings = policy.GetSettingsAsString();
                        if (settings != null)
                        {
                            Filter.ImportPolicySettings(settings);
                        }
                    }
                }
                if (currentPolicyId.HasValue)
                {
                    Filter.SetDefaultPolicyId(currentPolicyId.Value);
                }
                // Deletions run last, and each failure is caught and ignored, so one policy that
                // cannot be deleted does not stop the rest or the hash update below.
                foreach (var policy in policies)
                {
                    if (policy.State == SynchPolicyState.Deleted)
                    {
                        try
                        {
                            Filter.DeletePolicy(policy.Id);
                        }
                        catch { }
                    }
                }
            }
            finally
            {
                Monitor.Exit(AppData.CurrentPolicy);
                Monitor.Exit(AppData.DefaultPolicy);
                Monitor.Exit(AppData.PoliciesSynchRoot);
            }
            //перезагрузка фильтра
            Filter.Disconect();
            Filter.Init();
            //очистка кэша политик
            AppData.ClearUserPoliciesCache();
            AppData.ClearPolicyCache();
            // обновление хэш-суммы локальных политик
            Dictionary<Guid, byte[]> hashList = new Dictionary<Guid, byte[]>();
            foreach (Policy p in AppData.Policies)
            {
                var sp = new SynchPolicy(p);
                hashList.Add(sp.Id, sp.GetHash());
            }
            LocalDB.SetSynchronizedPolicies(hashList);
            // Records the default policy now in effect, then persists the hashes and the default
            // id in one Save.
            LocalDB.SynchronizedDefaultPolicy = AppData.DefaultPolicy.Id;
            LocalDB.Save();
        }

        /// <summary>
        /// Синхронизировать.
        /// </summary>
        public static void Synchronize()
        {
            try
            {
                Filter.Disconect();
                Filter.Init();
                var localPolicies = GetSynchPolicies();
                List<SynchPolicy> policiesToInstall;
                bool isPasswordModifiedByServer;
                Guid? resDefPolicyId;
                // Sends the filter's GuidLCF, the cached password and the local state list. The
                // server returns the policies to install, whether it changed the password, and an
                // optional default policy id.
                var res = GateClient.SynchronizePolicies(Filter.GuidLCF, LocalDB.PasswordCache, localPolicies, out policiesToInstall, out isPasswordModifiedByServer, out resDefPolicyId);
                // Any result other than Success ends the run before anything is installed; the
                // exception is rethrown as is below rather than wrapped.
                if (res != RequestResult.Success)
                {
                    Filter.Disconect();
                    throw new PolicySynchronizerWebRequestException();
                }
                SetSynchPolicies(policiesToInstall, resDefPolicyId);
                if (isPasswordModifiedByServer)
                {
                    // Clears the cached password when the server reports that it changed the
                    // password.
                    LocalDB.PasswordCache = null;
                }
                Filter.Disconect();
            }
            catch (PolicySynchronizerWebRequestException)
            {
                throw;
            }
            catch (LocalDBUnauthorizedAccessException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, including one from SetSynchPolicies, is wrapped with the
                // original kept as the inner exception.
                throw new PolicySynchronizerException("Произошла внутренняя ошибка в модуле синхронизации политик.", ex);
            }
        }
    }

    /// <summary>
    /// Ошибка синхронизации политик с сервера.
    /// </summary>
    public class PolicySynchronizerWebRequestException : Exception
    {
        public PolicySynchronizerWebRequestException() { }
        public PolicySynchronizerWebRequestException(string message) : base(message) { }
        public PolicySynchronizerWebRequestException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>
    /// Внутренняя ошибка модуля синхронизации политик.
    /// </summary>
    public class PolicySynchronizerException : Exception
    {
        public PolicySynchronizerException() { }
        public PolicySynchronizerException(string message) : base(message) { }
        public PolicySynchronizerException(string message, Exception inner) : base(message, inner) { }
    }
}
