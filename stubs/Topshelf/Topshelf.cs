// Stand-in for Topshelf: only the three interfaces that the service's ServicesRunner implements.
// There is no host: nothing in the service starts a Topshelf host.
namespace Topshelf
{
    public interface HostControl
    {
    }

    public interface ServiceControl
    {
        bool Start(HostControl hostControl);

        bool Stop(HostControl hostControl);
    }

    public interface ServiceSuspend
    {
        bool Pause(HostControl hostControl);

        bool Continue(HostControl hostControl);
    }
}
