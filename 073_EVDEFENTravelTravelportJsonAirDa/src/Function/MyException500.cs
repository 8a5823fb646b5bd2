/*
 * Exception type offering only the parameterless and message constructors.
 */
using System;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    public class MyException500 : Exception
    {
        public MyException500()
            : base()
        { }

        public MyException500(string message)
            : base (message)
        { }
    }
}
