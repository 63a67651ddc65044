/*
 * Stand-in for a real serial port's modem lines (RTS/DTR/CTS/DSR/CD).
 *
 * Loaded with LD_PRELOAD into the program (mono) while it talks to the device stand-in
 * (stubs/standin.py) through a pseudo-terminal: Mono's SerialPort.Open sets RTS/DTR
 * (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) and, for some baud rates, TIOCGSERIAL/TIOCSSERIAL;
 * a pty has no modem lines and answers ENOTTY/EINVAL. On a pty these calls succeed here and
 * keep the lines in a small table. Other descriptors and requests are left alone.
 *
 * Build: gcc -shared -fPIC -o stubs/build/libptyioctl.so stubs/ptyioctl.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int lines[1024];

static int is_pty(int fd)
{
    struct stat st;
    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    /* Unix98 pty slaves (/dev/pts/N) have majors 136..143, the master /dev/ptmx 5:2 */
    return (major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143) ||
           (major(st.st_rdev) == 5 && minor(st.st_rdev) == 2);
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    if (!real_ioctl)
        real_ioctl = dlsym(RTLD_NEXT, "ioctl");
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    r = real_ioctl(fd, request, arg);
    if (r == 0 || (errno != ENOTTY && errno != EINVAL) || !is_pty(fd))
        return r;
    int *bits = (fd >= 0 && fd < 1024) ? &lines[fd] : &lines[0];
    switch (request) {
    case TIOCMGET:
        *(int *)arg = *bits | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    case TIOCMSET:
        *bits = *(int *)arg;
        return 0;
    case TIOCMBIS:
        *bits |= *(int *)arg;
        return 0;
    case TIOCMBIC:
        *bits &= ~*(int *)arg;
        return 0;
    case TIOCGSERIAL:
    case TIOCSSERIAL:
    case TIOCSBRK:
    case TIOCCBRK:
        return 0;
    }
    return r;
}
