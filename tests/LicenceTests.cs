/*
 * Checks that a refused unlock throws ChilkatException, and that constructing Smtp, PopLib or
 * ZipLib then fails with that same refusal.
 */
using System;
using Xunit;

namespace PELDEBEX.Library.Chilkat.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void UnlockIsRefusedAndEveryLicensedClassStopsThere()
        {
            var refusal = Assert.Throws<ChilkatException>(() => Sdk.Unlock());
            Assert.Contains("refused the unlock code", refusal.Message);

            foreach (var construct in new Func<object>[] { () => new Smtp(), () => new PopLib(), () => new ZipLib() })
            {
                // The refusal is raised during each class's static initialization, so it arrives
                // wrapped in TypeInitializationException, and the inner exception carries the same
                // message.
                var failure = Assert.Throws<TypeInitializationException>(construct);
                var inner = Assert.IsType<ChilkatException>(failure.InnerException);
                Assert.Equal(refusal.Message, inner.Message);
            }
        }
    }
}
