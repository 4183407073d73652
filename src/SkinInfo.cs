/*
 * Groups a skin's name, directory, skin file and default flag.
 */
namespace JcControl {
    public struct SkinInfo {
        
        public string Name;
        
        public string Dir;
        
        public string SkinFile;
        
        public bool IsDefault;
    }
}
