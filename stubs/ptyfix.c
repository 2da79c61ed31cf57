/* Stand-in for a real serial port's modem lines, loaded with LD_PRELOAD.
   Mono's SerialPort reads and sets the modem lines (DTR, RTS) when it opens a port; a
   pseudo-terminal refuses these requests with ENOTTY, so the open fails. This library lets
   TIOCMGET / TIOCMSET / TIOCMBIS / TIOCMBIC succeed where the device refuses them with
   ENOTTY: TIOCMGET then reports no lines set. Build: gcc -shared -fPIC -o ptyfix.so ptyfix.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, request, arg);
    if (r < 0 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return r;
}
