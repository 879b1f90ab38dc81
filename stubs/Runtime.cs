// Stand-in for the screen runtime's control, callout and request-state types (the runtime is not
// here and is not rebuilt). They carry no members: nothing outside the hook class calls any.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }
}

namespace Plf.Ramco.WebCallout.Interface
{
    public interface IIlboCallOut
    {
    }
}

namespace Ramco.VW.RT.State
{
    public class VWRequestState
    {
    }
}
