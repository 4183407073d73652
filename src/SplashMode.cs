/*
 * Enumerates two modes, Splash and About, as named values.
 */
namespace JcControl {
    
    
    public enum SplashMode {
        
        Splash,
        
        About,
    }
}
