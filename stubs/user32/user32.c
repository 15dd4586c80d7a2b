/* Stand-in for the three Win32 message-pump calls of user32.dll that the helper makes.
   There are no window messages off Windows: GetMessage waits for good, TranslateMessage and
   DispatchMessage do nothing. */
#include <unistd.h>

int GetMessage(void *msg, void *hwnd, unsigned int filterMin, unsigned int filterMax)
{
    for (;;)
        pause();
    return 0;
}

int TranslateMessage(const void *msg)
{
    return 0;
}

void *DispatchMessage(const void *msg)
{
    return 0;
}
