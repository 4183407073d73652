/*
 * Checks two types from the reg namespace without a network call. The GetAdsURL completion event
 * args are passed through a handler delegate in three states: a result, an error and a
 * cancellation. The MemoryStatus struct is checked for its unmanaged size and one field offset.
 */
namespace JcControl.Tests {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using JcControl.com.welvarel.reg;
    using Xunit;
    
    public class PlainTypesTests {
        
        [Fact]
        public void CompletedEventHandlerGetsResultUserStateAndErrors() {
            GetAdsURLCompletedEventArgs received = null;
            GetAdsURLCompletedEventHandler handler = (sender, e) => received = e;
            object state = new object();
            
            // Result is the first element of the results array passed to the constructor.
            handler(this, new GetAdsURLCompletedEventArgs(new object[] { "url" }, null, false, state));
            Assert.Equal("url", received.Result);
            Assert.Same(state, received.UserState);
            
            Exception error = new Exception("failed");
            handler(this, new GetAdsURLCompletedEventArgs(null, error, false, state));
            // With an error set, reading Result throws TargetInvocationException wrapping that
            // same exception instance.
            TargetInvocationException thrown = Assert.Throws<TargetInvocationException>(() => received.Result);
            Assert.Same(error, thrown.InnerException);
            
            // Cancelled with no error makes Result throw InvalidOperationException instead.
            handler(this, new GetAdsURLCompletedEventArgs(null, null, true, state));
            Assert.Throws<InvalidOperationException>(() => received.Result);
        }
        
        [Fact]
        public void MemoryStatusKeepsTheWin32Layout() {
            // Together, size 32 and offset 28 fix where dwAvailVirtual starts and leave 4 bytes
            // after it, so widening or moving that field fails a check.
            Assert.Equal(32, Marshal.SizeOf(typeof(MemoryStatus)));
            Assert.Equal(28, (int)Marshal.OffsetOf(typeof(MemoryStatus), "dwAvailVirtual"));
        }
    }
}
