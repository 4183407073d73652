/*
 * Groups a language's name, its file name and a default flag.
 */
namespace JcControl {
    public struct LangInfo {
        
        public string Name;
        
        public string Filename;
        
        public bool IsDefault;
    }
}
