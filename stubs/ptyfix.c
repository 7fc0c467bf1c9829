/*
 * Preload (LD_PRELOAD) that lets mono 6.8 open a pseudo-terminal, such as the stand-in radio's,
 * as a SerialPort. Setting DTR and RTS calls ioctl TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC; a
 * pseudo-terminal answers ENOTTY and SerialPort.Open throws "Inappropriate ioctl for device".
 * Those calls, when they fail with ENOTTY, succeed here, TIOCMGET with no lines set.
 * A real serial port does not need it.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int ret;
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    ret = real_ioctl(fd, request, arg);
    if (ret == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return ret;
}
