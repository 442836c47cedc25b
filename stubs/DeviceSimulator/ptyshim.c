/* Stand-in for the modem-line ioctls of a real serial port, for Mono on Linux only: Mono's SerialPort
 * sets DTR/RTS when it opens a port, and a pty (socat) answers those ioctls with ENOTTY, so Open fails.
 * Loaded with LD_PRELOAD, this makes TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC on a pty succeed (no lines).
 * Built by DeviceSimulator.csproj into obj/ptyshim.so. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int res;
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    res = real(fd, request, arg);
    if (res == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return res;
}
