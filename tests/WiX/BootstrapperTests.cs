/*
 * Checks that after Bootstrap the container resolves the default return-code determinator and the
 * link that was passed in, and that a later Register for the same service replaces the default.
 * TargetReturnCodes returns 42 for any result; only its type is checked.
 */
using Castle.Windsor;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Pipelining;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Installer;

namespace Monitor.Tests.WiX;

public class BootstrapperTests
{
    private class TargetReturnCodes : IReturnCodeDeterminator
    {
        public int Determine(IPipelineResult pipelineResult) => 42;
    }

    [Fact]
    public void Installer_registration_overrides_the_default()
    {
        using var bootstrapper = new Bootstrapper(new WindsorContainer());
        var link = new DummyCommunicationLink();
        bootstrapper.Bootstrap(link, InstallationTargetType.Undefined);

        Assert.IsType<ReturnCodeDeterminator>(bootstrapper.Resolve<IReturnCodeDeterminator>());
        Assert.Same(link, bootstrapper.Resolve<ICommunicationLink>());

        bootstrapper.Register<IReturnCodeDeterminator, TargetReturnCodes>();

        Assert.IsType<TargetReturnCodes>(bootstrapper.Resolve<IReturnCodeDeterminator>());
    }
}
