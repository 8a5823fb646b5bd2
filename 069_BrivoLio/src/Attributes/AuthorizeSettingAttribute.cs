/*
 * Marks a class or property with the application user roles kept in Roles; calling it with no
 * roles gives an empty array.
 */
using System;
using BelbeRix;

namespace BrivoLio.Attributes;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, Inherited = true)]
public class AuthorizeSettingAttribute : Attribute
{
    public ApplicationUserRoleEnum[] Roles { get; set; }

    public AuthorizeSettingAttribute(params ApplicationUserRoleEnum[] roles)
    {
        Roles = roles;
    }
}
