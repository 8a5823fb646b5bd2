/*
 * Groups error messages under a step's id and title, with the error list created empty so callers
 * can add to it directly.
 */
using System;
using System.Collections.Generic;

namespace EVDEFEN.Web.Services.Data
{
    public class StepErrorsModel
    {
        public StepErrorsModel()
        {
            Errors = new List<string>();
        }

        public Guid Id { get; set; }
        public string Title { get; set; }
        public List<string> Errors { get; set; }
    }
}
