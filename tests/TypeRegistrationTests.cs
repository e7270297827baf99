using Android.Runtime;
using Java.Interop;
using Xunit;

public class TypeRegistrationTests
{
    static TypeRegistrationTests()
    {
        AndroidRuntime.Start("FabricSdk.Platform");
    }

    [Fact]
    public void JavaClassNameResolvesToItsBindingType()
    {
        Assert.Equal(typeof(Bindings.FabricSdk.Kit), TypeManager.LookupType("io/fabric/sdk/android/Kit"));
    }
}
