/*
 * Declares one callback that receives an ad type, event name and parameter string.
 */
namespace admob
{
  internal interface IAdmobListener
  {
    void onAdmobEvent(string adtype, string eventName, string paramString);
  }
}
