/*
 * Enumerates four version kinds: a full version and three trial kinds.
 */
namespace JcControl {
    public enum VersionType {
        
        FullVersion,
        
        TrialFromWelvarel,
        
        TrialFromRegNow,
        
        TrialFromAffiliate,
    }
}
