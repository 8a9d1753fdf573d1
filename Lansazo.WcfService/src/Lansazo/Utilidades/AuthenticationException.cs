/*
 * Exception type that carries only a message, for signalling authentication failures.
 */
using System;

namespace Lansazo.Utilidades
{
    public class AuthenticationException : Exception
    {
        public AuthenticationException(string message) : base(message) { }
    }
}
