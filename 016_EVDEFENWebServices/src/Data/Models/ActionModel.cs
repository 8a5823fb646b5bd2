/*
 * Gives action models validation and normalization hooks that do nothing by default. The extension
 * methods throw NullReferenceException, with the parameter name as the message, on a null model,
 * and otherwise call the hook.
 */
using System;

namespace EVDEFEN.Web.Services.Data.Models
{
    public class ActionModel
    {
        public virtual void ValidateModel() { }

        public virtual void NormalizeModel() { }
    }

    public static class ActionModelExtensions
    {
        public static void Validate(this ActionModel model)
        {
            if (model == null)
                throw new NullReferenceException(nameof(model));

            model.ValidateModel();
        }

        public static void Normalize(this ActionModel model)
        {
            if (model == null)
                throw new NullReferenceException(nameof(model));

            model.NormalizeModel();
        }
    }
}
