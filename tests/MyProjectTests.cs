/*
 * Checks that MyProject.Forms.Dialog3 returns one kept instance until disposed, after which the
 * next access gives a fresh, undisposed form.
 */
using VB2010_MPC_Monitor.My;
using Xunit;

namespace VB2010_MPC_Monitor.Tests;

public class MyProjectTests
{
    [Fact]
    public void DefaultFormInstanceIsKeptUntilDisposed()
    {
        var first = MyProject.Forms.Dialog3;
        Assert.Same(first, MyProject.Forms.Dialog3);
        first.Dispose();
        var second = MyProject.Forms.Dialog3;
        Assert.NotSame(first, second);
        Assert.False(second.IsDisposed);
    }
}
