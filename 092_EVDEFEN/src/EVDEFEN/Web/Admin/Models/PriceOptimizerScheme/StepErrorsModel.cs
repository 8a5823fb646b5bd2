/*
 * A titled, id-keyed list of error messages; the constructor starts Errors empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace EVDEFEN.Web.Admin.Models.PriceOptimizerScheme
{
    public class StepErrorsModel
    {
        public StepErrorsModel()
        {
            Errors = new List<String>();
        }

        public Guid Id { get; set; }

        public String Title { get; set; }

        public List<String> Errors { get; set; }
    }
}
