/*
 * Empty abstract base whose protected constructor allows only derived instances.
 */
namespace EVDEFEN.Travel.DataFabric.Gds
{
    public abstract class RefundParameters
    {
        protected RefundParameters()
        {
            
        }
    }
}
