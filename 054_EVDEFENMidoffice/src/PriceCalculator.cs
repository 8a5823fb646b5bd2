/*
 * Holds a named price formula with its arguments and evaluates it against a cost. A constructor
 * stores the function name and copies the arguments, in order, into Params. GetResult then uses
 * reflection to find the public static method on this class with that name. It passes the cost as
 * the first argument and fills the remaining parameters from Params.
 * GetPriceAsPercentWithMaxAndMin and GetExactPrice are the formulas that can be named, and the
 * enum lists the same names. The name is resolved only at call time, so a misspelt name fails in
 * GetResult, not at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Midoffice
{
    /// <summary>
    /// Contain all services fucntions, which using in discount and fee calculations
    /// </summary>
    public class PriceCalculator
    {
        /// <summary>
        /// Initilage instance of PriceCalculator
        /// </summary>
        public PriceCalculator()
        {

        }


        /// <summary>
        /// Different CalculationFunctionName which can
        /// </summary>
        public enum CalculationFunctionsEnum
        {
            /// <summary>
            /// GetPriceAsPercentWithMaxAndMin
            /// </summary>
            GetPriceAsPercentWithMaxAndMin,

            /// <summary>
            /// GetExactPrice
            /// </summary>
            GetExactPrice
        }


        /// <summary>
        /// Params is always created, so a null argument array leaves an empty list rather than
        /// null.
        /// </summary>
        public PriceCalculator(string calcFunctionName, object[] parameters)
        {
            this.CalculationFunctionName = calcFunctionName;
            this.Params = new List<object>();
            if (parameters == null) return;
            foreach (var item in parameters)
            {
                // Items are added one by one, so Params is a separate list and later changes to
                // the caller's array don't reach it.
                this.Params.Add(item);
            }
        }

        /// <summary>
        /// Calculation function call with up to 6 optional function parameters 
        /// </summary>
        /// <param name="calcFunctionName"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="param4"></param>
        /// <param name="param5"></param>
        /// <param name="param6"></param>
        public PriceCalculator(string calcFunctionName, object param1, object param2, object param3, object param4, object param5, object param6)
            : this(calcFunctionName, new object[] { param1, param2, param3, param4, param5, param6 })
        {
        }


        /// <summary>
        ///  Calculation function call with up to 5 optional function parameters 
        /// </summary>
        /// <param name="calcFunction"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="param4"></param>
        /// <param name="param5"></param>
        public PriceCalculator(string calcFunction, object param1, object param2, object param3, object param4, object param5)
            : this(calcFunction, new object[] { param1, param2, param3, param4, param5, param5 })
        {

        }

        /// <summary>
        ///  Calculation function call with up to 4 optional function parameters 
        /// </summary>
        /// <param name="calcFunction"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="param4"></param>
        public PriceCalculator(string calcFunction, object param1, object param2, object param3, object param4)
            : this(calcFunction, new object[] { param1, param2, param3, param4 })
        {

        }

        /// <summary>
        ///  Calculation function call with 3 optional function parameters 
        /// </summary>
        /// <param name="calcFunction"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        public PriceCalculator(string calcFunction, object param1, object param2, object param3)
            : this(calcFunction, new object[] { param1, param2, param3 })
        {

        }

        /// <summary>
        ///  Calculation function call with 2 optional function parameters
        /// </summary>
        /// <param name="calcFunction"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        public PriceCalculator(string calcFunction, object param1, object param2)
            : this(calcFunction, new object[] { param1, param2 })
        {

        }

        /// <summary>
        /// Calculation function call with 1 optional function parameter 
        /// </summary>
        /// <param name="calcFunction"></param>
        /// <param name="param1"></param>
        public PriceCalculator(string calcFunction, object param1)
            : this(calcFunction, new object[] { param1 })
        {

        }

        /// <summary>
        /// Calculation function call
        /// </summary>
        /// <param name="calcFunction"></param>
        public PriceCalculator(string calcFunction)
            : this(calcFunction, new object[] { })
        {

        }

        /// <summary>
        /// Array list which have specific order.
        /// </summary>
        public List<object> Params { get; set; }

        /// <summary>
        /// Calculation function name
        /// </summary>
        public string CalculationFunctionName { get; set; }

        /// <summary>
        /// call Calculation function with first parameter
        /// </summary>
        /// <param name="cost"></param>
        /// <returns></returns>
        public decimal GetResult(decimal cost)
        {
            var type = typeof(PriceCalculator);
            // Only public static methods declared on this class are searched, and the first name
            // match wins. An overload with the same name would therefore make the choice depend on
            // reflection order.
            var method = type.GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static).
                FirstOrDefault(x => x.Name == this.CalculationFunctionName);

            // An unknown name throws ArgumentException here rather than in the constructor.
            if (method == null)
                throw new ArgumentException("Not found Calculation function");

            // The target method's parameter count decides how many entries of Params are used:
            // GetExactPrice takes one after the cost, GetPriceAsPercentWithMaxAndMin three. Extra
            // items are ignored, and fewer items than needed make the indexing below throw.
            var totalParams = method.GetParameters().Count();
            var parameters = new object[totalParams];
            // The cost always goes first, so every formula must take the cost as its first decimal
            // parameter.
            parameters[0] = cost;
            for (var i = 1; i < totalParams; i++)
            {
                parameters[i] = this.Params[i - 1];
            }

            // Invoke returns object, and Convert.ToDecimal turns the boxed result back into a
            // decimal.
            return Convert.ToDecimal(method.Invoke(null, parameters));
        }


        /// <summary>
        /// Get cost and return 
        /// </summary>
        /// <param name="cost">cost</param>
        /// <returns></returns>
        public static decimal GetPriceAsPercentWithMaxAndMin(decimal cost, object percent, object minLimit, object maxLimit)
        {
            // Example: cost 200, percent 5, min 15, max 50 gives a fee of 10, raised to the
            // minimum 15, so the result is 215. With cost 2000 the fee of 100 is capped at 50,
            // giving 2050.
            decimal fee = cost * (Convert.ToDecimal(percent) / 100);
            decimal min = Convert.ToDecimal(minLimit), max = Convert.ToDecimal(maxLimit);
            // The minimum is applied before the maximum, so if minLimit exceeds maxLimit the
            // result is always cost plus maxLimit.
            if (fee < min) fee = min;
            if (fee > max) fee = max;
            // The result is cost plus fee, not the fee alone.
            return cost + fee;
        }

        /// <summary>
        /// Get cost and return same one which was get in a variable
        /// </summary>
        /// <param name="cost"></param>
        /// <param name="price"></param>
        /// <returns></returns>
        public static decimal GetExactPrice(decimal cost, object price)
        {
            // The cost is ignored and the stored price is returned as is, e.g. cost 120 with price
            // 35 gives 35.
            return Convert.ToDecimal(price);
        }
    }
}
