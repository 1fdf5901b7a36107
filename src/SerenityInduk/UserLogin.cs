using System;

namespace SerenityInduk
{
    /// <summary>
    /// One user's registered session. Two entries are equal when both UserId and Session match, so
    /// Cfg.ListUserLogin.Remove finds the entry with a newly built object.
    /// </summary>
    public class UserLogin
    {
        public int UserId { get; set; }

        public string Session { get; set; }

        public override bool Equals(object obj)
        {
            return obj is UserLogin other && other.UserId == UserId && other.Session == Session;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(UserId, Session);
        }
    }
}
