/* Stand-in for the three Win32 message-pump calls of user32.dll that the helper makes.
   There are no window messages off Windows: GetMessage waits until a signal wakes the thread
   (the runtime uses one to stop it at exit) and then hands back an empty message, so the pump
   returns to managed code; TranslateMessage and DispatchMessage do nothing. */
#include <unistd.h>

int GetMessage(void *msg, void *hwnd, unsigned int filterMin, unsigned int filterMax)
{
    pause();
    return 1;
}

int TranslateMessage(const void *msg)
{
    return 0;
}

void *DispatchMessage(const void *msg)
{
    return 0;
}
