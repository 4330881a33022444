/*
 * LD_PRELOAD helper for the device stand-in: Mono's SerialPort sets and reads the modem-control
 * lines (DTR, RTS) with the TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC ioctls, which a pseudo-terminal
 * refuses with ENOTTY, so SerialPort.Open fails on a pty. This answers those four ioctls with
 * success (no lines set) when the real call fails with ENOTTY; every other call is untouched.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}
