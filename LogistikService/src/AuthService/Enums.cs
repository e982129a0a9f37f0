/*
 * Result codes for authorization, with OK zero and failures negative.
 */
namespace AuthService
{
    public class Enums
    {
        public enum Errors
        {
            NotAuthorized = -100,
            ToManyHandhelds = -200,
            OK = 0
        }
    }
}
