/*
 * Stand-in for the modem lines of a real serial port (hardware), not part of the program.
 * Mono's SerialPort.Open reads and sets DTR/RTS (ioctl TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC),
 * which a pseudo-terminal refuses with ENOTTY. Preloaded (LD_PRELOAD=.../ptyserial.so), this
 * shim makes exactly those requests succeed on a pseudo-terminal; everything else is untouched.
 * Build: gcc -shared -fPIC -O2 -o ptyserial.so ptyserial.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stdlib.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

typedef int (*ioctl_fn)(int, unsigned long, ...);

static int is_pty(int fd)
{
    char name[64];
    if (ttyname_r(fd, name, sizeof name) == 0 && strncmp(name, "/dev/pts/", 9) == 0)
        return 1;
    return ptsname_r(fd, name, sizeof name) == 0; /* the master side */
}

static int modem_request(unsigned long req)
{
    return req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC;
}

int ioctl(int fd, unsigned long req, ...)
{
    static ioctl_fn real;
    va_list ap;
    void *arg;
    int rc, saved;

    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");

    rc = real(fd, req, arg);
    if (rc == 0 || !modem_request(req) || (errno != ENOTTY && errno != EINVAL))
        return rc;
    saved = errno;
    if (!is_pty(fd))
    {
        errno = saved;
        return rc;
    }
    if (req == TIOCMGET && arg)
        *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
    errno = saved;
    return 0;
}
