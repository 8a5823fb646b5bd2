/*
 * Holds form-bound key-generation fields, with Owner required, plus unbound Key and Info values
 * and a creation time that defaults to the current UTC moment.
 */
using System;

namespace EVDEFEN.API.Models;

public class KeyGenerationModel
{
    [Microsoft.AspNetCore.Mvc.BindProperty]
    public long Id { get; set; }
    [Microsoft.AspNetCore.Mvc.BindProperty]
    [System.ComponentModel.DataAnnotations.Required]
    public string Owner { get; set; }
    
    [Microsoft.AspNetCore.Mvc.BindProperty]
    public string Network { get; set; }

    public string Key { get; set; }

    public string Info { get; set; }
    
    public DateTime Created { get; set; } = DateTime.UtcNow;
}
