/*
 * Tracks which handheld devices hold a login, in the shared Settings.Instance.LoggedHandhelds
 * list, against a licensed device count. VerifyUserByHandheldId first drops sessions whose logout
 * time has passed, then either renews the caller's existing session or adds a new one while a slot
 * is free. LogOutUserByDeviceId drops expired sessions and removes the named device's entry.
 * Device ids are compared case-insensitively, and each login or renewal holds a slot for four
 * hours.
 */
using AppEntitiesLib;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using static AuthService.Enums;

namespace AuthServiceImpl.Helpers
{
    public class LoggedInHandheld
    {
        static log4net.ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Returns true when the device may log in. For example, with a licence of 3 and three
        /// unexpired entries, a fourth device id gets false, while any of the three logging in
        /// again, as any user, gets true and a fresh four-hour window.
        /// </summary>
        public static bool VerifyUserByHandheldId(User user)
        {
            long nrHandhelds = 0;
            try
            {
                try
                {
                    // If the licence read or the cleanup throws, the count stays 0, so no new
                    // device can be added, but devices already in the list can still renew.
                    nrHandhelds = CommonsLib.License.LicenseModel.License.GetFeatureAsLong("Antal Handdatorer", defValue: 0);
                    // Expired sessions are removed before counting, so they free their slots.
                    Settings.Instance.LoggedHandhelds.RemoveAll(x => x.TimeToLogOut != null && x.TimeToLogOut.Value <= DateTime.Now);
                }
                catch (Exception ex)
                {
                    logger.Info("failed to verify nrofhandhelds by licence or remove them from list " + ex.Message);
                }

                if (Settings.Instance.LoggedHandhelds != null)
                {
                    var userlogged = Settings.Instance.LoggedHandhelds.Where(x => x.HandheldID.ToUpper() == user.HandheldId.ToUpper()).FirstOrDefault();
                    if (userlogged != null)
                    {
                        // A device already in the list is reused for whichever user now logs in,
                        // without taking a new slot.
                        userlogged.UserId = user.Id;
                        userlogged.Username = user.Username;
                        userlogged.LastLoggedInTime = DateTime.Now;
                        userlogged.TimeToLogOut = DateTime.Now.AddHours(4);
                        logger.Info(string.Format("Logged in as user:{0}, handhelds used: {1}", user.Username, Settings.Instance.LoggedHandhelds.Count));
                        return true;
                    }

                    if (Settings.Instance.LoggedHandhelds.Count < nrHandhelds)
                    {
                        Settings.Instance.LoggedHandhelds.Add(
                            new LoggedInHandhelds
                            {
                                HandheldID = user.HandheldId,
                                Username = user.Username,
                                UserId = user.Id,
                                LastLoggedInTime = DateTime.Now,
                                TimeToLogOut = DateTime.Now.AddHours(4),
                            });
                        logger.Info(string.Format("Logged in as user:{0}, handhelds used : {1}", user.Username, Settings.Instance.LoggedHandhelds.Count));
                        return true;
                    }

                    if (Settings.Instance.LoggedHandhelds.Count >= nrHandhelds)
                    {
                        logger.Info(string.Format("Failed to log in as user:{0} already {1} handhelds used", user.Username, Settings.Instance.LoggedHandhelds.Count));
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("VerifyUserByHandheldId error: " + ex.Message);
                return false;
            }
            // Reached only when the list is null.
            return false;
        }


        /// <summary>
        /// Returns a response in which an unknown or already expired device still reports OK; only
        /// an exception sets state -1 with its message.
        /// </summary>
        public static AuthService.LogoutResponse LogOutUserByDeviceId(AuthService.LogoutRequest req)
        {
            var logoutResponse = new AuthService.LogoutResponse();
            logoutResponse.State = (int)Errors.OK;
            try
            {
                Settings.Instance.LoggedHandhelds.RemoveAll(x => x.TimeToLogOut != null && x.TimeToLogOut.Value <= DateTime.Now);

                if (Settings.Instance.LoggedHandhelds != null)
                {
                    var userlogged = Settings.Instance.LoggedHandhelds.Where(x => x.HandheldID.ToUpper() == req.DeviceId.ToUpper()).FirstOrDefault();
                    if (userlogged != null)
                    {
                        Settings.Instance.LoggedHandhelds.Remove(userlogged);
                        logger.Info("User " + req.Username + " is logged out");
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("Logout " + req.Username + " failed : " + ex.Message);
                logoutResponse.ErrorMessage = ex.Message;
                logoutResponse.State = -1;
            }
            return logoutResponse;
        }
    }
}
