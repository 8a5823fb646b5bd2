using System;

// ReSharper disable once CheckNamespace

namespace EVDEFEN.Web.Services.Models
{
    /// <summary>
    /// Base for request models; subclasses override ValidateModel and call base first.
    /// </summary>
    public class ActionViewModel
    {
        /// <summary>
        /// Throws an exception if the current instance is invalid.
        /// </summary>
        public virtual void ValidateModel()
        {
        }
    }

    public static class ActionModelViewExtensions
    {
        /// <summary>
        /// Throws an exception if the specified instance is invalid.
        /// </summary>
        public static void Validate(this ActionViewModel model)
        {
            // A null model throws at once, so ValidateModel is never called on null.
            if (model == null)
            {
                throw new NullReferenceException(nameof(model));
            }

            model.ValidateModel();
        }
    }
}
