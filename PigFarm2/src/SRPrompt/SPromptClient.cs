/*
 * A client proxy for a WCF prompt service. Each query method forwards its arguments to the remote
 * operation of the same name through the channel that ClientBase creates, and returns the
 * service's DataSet unchanged. The proxy keeps no state of its own, so faults, timeouts and
 * communication errors surface as exceptions thrown from the channel call. The constructors only
 * decide how the endpoint is resolved: from configuration, from a named entry with an optional
 * address override, or entirely from code. The channel opens on the first call, and the caller is
 * responsible for closing or aborting the client afterwards.
 */
namespace PigFarm2.SRPrompt {
    using System;
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public class SPromptClient : System.ServiceModel.ClientBase<PigFarm2.SRPrompt.ISPrompt>, PigFarm2.SRPrompt.ISPrompt {
        
        /// <summary>
        /// Uses the single configured endpoint for ISPrompt, so construction fails if configuration
        /// holds no matching endpoint or more than one.
        /// </summary>
        public SPromptClient() {
        }
        
        public SPromptClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// The string address replaces the address in the named configuration entry, while that
        /// entry's binding and behaviors are still used.
        /// </summary>
        public SPromptClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPromptClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// No configuration is read here, and the caller supplies both the binding and the address.
        /// </summary>
        public SPromptClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// The minimum and maximum day bounds go to the service as given; nothing here checks that
        /// the minimum is less than or equal to the maximum.
        /// </summary>
        public System.Data.DataSet SowsToCheck(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, decimal MatingToCheckDaysMin, decimal MatingToCheckDaysMax) {
            return base.Channel.SowsToCheck(CorpID, DeptID, BeginTime, EndTime, MatingToCheckDaysMin, MatingToCheckDaysMax);
        }
        
        /// <summary>
        /// Takes the same arguments as SowsToCheck and differs only in which service operation
        /// receives them.
        /// </summary>
        public System.Data.DataSet SowsToCheckToday(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, decimal MatingToCheckDaysMin, decimal MatingToCheckDaysMax) {
            return base.Channel.SowsToCheckToday(CorpID, DeptID, BeginTime, EndTime, MatingToCheckDaysMin, MatingToCheckDaysMax);
        }
        
        public System.Data.DataSet SowsToMating(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, decimal WeanToMatingDaysMin, decimal WeanToMatingDaysMax) {
            return base.Channel.SowsToMating(CorpID, DeptID, BeginTime, EndTime, WeanToMatingDaysMin, WeanToMatingDaysMax);
        }
        
        public System.Data.DataSet SowsToMatingToday(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, decimal WeanToMatingDaysMin, decimal WeanToMatingDaysMax) {
            return base.Channel.SowsToMatingToday(CorpID, DeptID, BeginTime, EndTime, WeanToMatingDaysMin, WeanToMatingDaysMax);
        }
        
        public System.Data.DataSet SowsToWean(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, decimal BirthToWeanDays) {
            return base.Channel.SowsToWean(CorpID, DeptID, BeginTime, EndTime, BirthToWeanDays);
        }
        
        public System.Data.DataSet SowsToWeanToday(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, decimal BirthToWeanDays) {
            return base.Channel.SowsToWeanToday(CorpID, DeptID, BeginTime, EndTime, BirthToWeanDays);
        }
        
        public System.Data.DataSet SowsToBirth(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, decimal MatingToBirthDays) {
            return base.Channel.SowsToBirth(CorpID, DeptID, BeginTime, EndTime, MatingToBirthDays);
        }
        
        public System.Data.DataSet SowsToBirthToday(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, decimal MatingToBirthDays) {
            return base.Channel.SowsToBirthToday(CorpID, DeptID, BeginTime, EndTime, MatingToBirthDays);
        }
        
        /// <summary>
        /// Each orand_ string is placed before the threshold it accompanies and is passed through
        /// verbatim, with no check on its content.
        /// </summary>
        public System.Data.DataSet SowsToOut(string CorpID, int DeptID, decimal MaxBackLoves, string orand_MinPiggysPerBirth, decimal MinPiggysPerBirth, string orand_MinMilkPerformance, decimal MinMilkPerformance, string orand_MaxBirthTimes, decimal MaxBirthTimes) {
            return base.Channel.SowsToOut(CorpID, DeptID, MaxBackLoves, orand_MinPiggysPerBirth, MinPiggysPerBirth, orand_MinMilkPerformance, MinMilkPerformance, orand_MaxBirthTimes, MaxBirthTimes);
        }
        
        /// <summary>
        /// Here each orand_ string follows its threshold, the reverse of the order in SowsToOut, so
        /// callers should match arguments by name rather than by position.
        /// </summary>
        public System.Data.DataSet BoarsToOut(string CorpID, int DeptID, decimal SemenPick, decimal SemenDensity, string orand_SemenDensity, decimal SemenLooks, string orand_SemenLooks, decimal SemenLive, string orand_SemenLive) {
            return base.Channel.BoarsToOut(CorpID, DeptID, SemenPick, SemenDensity, orand_SemenDensity, SemenLooks, orand_SemenLooks, SemenLive, orand_SemenLive);
        }
        
        /// <summary>
        /// Sends only the corporation, the department and the time window, with no day thresholds.
        /// </summary>
        public System.Data.DataSet ToVaccine(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.ToVaccine(CorpID, DeptID, BeginTime, EndTime);
        }
    }
}
