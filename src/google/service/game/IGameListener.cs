/*
 * Declares one callback taking an integer result code plus event name and data strings.
 */
namespace google.service.game
{
  internal interface IGameListener
  {
    void onGameEvent(int result_code, string eventName, string eventData);
  }
}
