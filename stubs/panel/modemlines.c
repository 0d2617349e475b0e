/* Stand-in for the modem lines of the door-entry panel's serial port. A pseudo-terminal has no
   modem lines, so Mono's SerialPort.Open fails with "Inappropriate ioctl for device". Loaded
   with LD_PRELOAD, this answers TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC from a per-descriptor int
   when the real ioctl refuses them; every other call goes to the real ioctl. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int intBits[1024];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    int *p = va_arg(ap, int *);
    va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, request, p);
    if (r == 0 || (errno != ENOTTY && errno != EINVAL) || fd < 0 || fd >= 1024) return r;
    switch (request) {
    case TIOCMGET: *p = intBits[fd]; return 0;
    case TIOCMSET: intBits[fd] = *p; return 0;
    case TIOCMBIS: intBits[fd] |= *p; return 0;
    case TIOCMBIC: intBits[fd] &= ~*p; return 0;
    }
    return r;
}
