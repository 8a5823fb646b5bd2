/*
 * Validates a News publish window for CustomValidation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EVDEFEN.News.Base;

public static class NewsValidator
{
    public static ValidationResult ValidatePublishDates(object value, ValidationContext context) {
        News news = context.ObjectInstance as News;
        DateTime? PublishBegin = news?.PublishBeginUtc;
        DateTime? PublishEnd = news?.PublishEndUtc; 
        // If either date is null, the comparison is false and validation passes; equal dates fail.
        return PublishBegin >= PublishEnd ? new ValidationResult("Publish Begin should be earlier than Publish End") : null;
    }
}
