/*
 * Starts the Android runtime for the FabricSdk.Platform assembly and checks that
 * TypeManager.LookupType maps slash-separated Java class names, with $ for nested classes, to
 * their binding types or to null.
 */
using Android.Runtime;
using Java.Interop;
using Xunit;

[Collection("host")]
public class TypeRegistrationTests
{
    /// <summary>
    /// The static constructor starts the runtime once, before any lookup in this class runs.
    /// </summary>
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

[Collection("host")]
public class TypeLookupRuleTests
{
    static TypeLookupRuleTests()
    {
        Android.Runtime.AndroidRuntime.Start("FabricSdk.Platform");
    }

    [Theory]
    [InlineData("io/fabric/sdk/android/services/common/IdManager$DeviceIdentifierType", typeof(Bindings.FabricSdk.Services.Common.IdManager.DeviceIdentifierType))]
    [InlineData("io/fabric/sdk/android/services/settings/SettingsData", typeof(Bindings.FabricSdk.Services.Settings.SettingsData))]
    [InlineData("io/fabric/sdk/android/services/network/HttpMethod", typeof(Bindings.FabricSdk.Services.Network.HttpMethod))]
    public void NestedNamesAndEachPackageReachItsOwnLookup(string javaName, System.Type expected)
    {
        // Each name sits in a different package, so each must be resolved through its own
        // package's lookup.
        Assert.Equal(expected, Java.Interop.TypeManager.LookupType(javaName));
    }

    [Theory]
    [InlineData("io/fabric/sdk/android/Unknown")]
    [InlineData("io/fabric/sdk/android/services/network/Kit")]
    [InlineData("io/fabric/sdk/android/Fabric")]
    public void UnknownWrongPackageOrUnboundNameGivesNull(string javaName)
    {
        // Unknown names, a known class name under the wrong package, and a name with no binding
        // all give null.
        Assert.Null(Java.Interop.TypeManager.LookupType(javaName));
    }
}
