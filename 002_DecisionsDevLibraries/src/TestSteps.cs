/*
 * Registers the class's methods as steps under Test/Steps; Sleep blocks the calling thread.
 */
using DecisionsFramework.Design.Flow;
using System.Threading;
namespace Decisions.Tests {
    
    [AutoRegisterMethodsOnClass(true, "Test/Steps")]
    public class TestSteps 
    {
        /// <summary>
        /// delay is in milliseconds, and -1 waits indefinitely.
        /// </summary>
        public static void Sleep(int delay) {
            Thread.Sleep(delay);
        }
    }
}
