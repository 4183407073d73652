/*
 * Holds eight unsigned 32-bit memory figures, in the same field order as the Win32 MEMORYSTATUS
 * structure.
 */
namespace JcControl {
    public struct MemoryStatus {
        
        public uint dwLength;
        
        public uint dwMemoryLoad;
        
        public uint dwTotalPhys;
        
        public uint dwAvailPhys;
        
        public uint dwTotalPageFile;
        
        public uint dwAvailPageFile;
        
        public uint dwTotalVirtual;
        
        public uint dwAvailVirtual;
    }
}
