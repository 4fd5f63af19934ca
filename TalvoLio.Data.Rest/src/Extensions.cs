/*
 * Builds REST model objects from data-layer query results: a set of keyed text rows becomes one
 * Game, and a user profile row becomes one Profile.
 */
using System;
using System.Linq;
using TalvoLio.Data.Ping;
using TalvoLio.Data.Rest.Models;

namespace TalvoLio.Data.Rest
{
    public static class Extensions
    {
        private static Game ConvertToModel(IQueryable<ContentText> query)
        {
            // The query runs once, so each key lookup below works on the in-memory list. Each key
            // must occur at most once, because SingleOrDefault throws on duplicates, and must be
            // present for its Text to be read.
            var list = query.ToList();
            Game model = new Game
            {
                ContentId = list.FirstOrDefault().ContentId,
                LanguageCode = list.FirstOrDefault().LanguageCode,
                Control = list.SingleOrDefault(t => t.Key.Equals("Control")).Text,
                Copyright = list.SingleOrDefault(t => t.Key.Equals("Copyright")).Text,
                Feature = list.SingleOrDefault(t => t.Key.Equals("Feature")).Text,
                Help = list.SingleOrDefault(t => t.Key.Equals("Help")).Text,
                LongDescription = list.SingleOrDefault(t => t.Key.Equals("LongDescription")).Text,
                Name = list.SingleOrDefault(t => t.Key.Equals("Name")).Text,
                ShortDescription = list.SingleOrDefault(t => t.Key.Equals("ShortDescription")).Text,
                Wap = list.SingleOrDefault(t => t.Key.Equals("Wap")).Text
            };
            return model;
        }

        private static Profile ConvertToModel(IQueryable<UserProfile> query)
        {
            var returnpProfile = query.SingleOrDefault();

            Profile model = new Profile();
            model.NickName = returnpProfile.Nickname;
            // A missing avatar becomes 0. UserType must have a value, since Value on an empty
            // nullable throws. SingleOrDefault above also throws if the query yields more than one
            // row.
            model.PictureAvatarId = returnpProfile.PictureAvatarId ?? 0;
            model.UserTypeId = returnpProfile.UserType.Value;
            model.Login = returnpProfile.Login;
            return model;
        }

    }
}
