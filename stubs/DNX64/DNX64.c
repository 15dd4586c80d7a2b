/* Stand-in for DNX64.dll, the USB microscope's SDK (a device, not rebuilt here).
   Init succeeds; SetVideoDeviceIndex and SetLEDState remember their values and SetLEDState
   reports the new LED state on standard error; GetAMR returns the magnification set in the
   environment variable DNX64_AMR (the dial of this stand-in), 0 when it is not set. */
#include <stdio.h>
#include <stdlib.h>

static int device_index;
static int led_state;

int Init(void)
{
    return 1;
}

void SetVideoDeviceIndex(int deviceIndex)
{
    device_index = deviceIndex;
}

void SetLEDState(int deviceIndex, int nLedStatus)
{
    led_state = nLedStatus;
    fprintf(stderr, "DNX64: device %d LED %s\n", deviceIndex, led_state ? "on" : "off");
}

double GetAMR(int valueIndex)
{
    const char *amr = getenv("DNX64_AMR");
    (void)valueIndex;
    return amr ? atof(amr) : 0.0;
}
