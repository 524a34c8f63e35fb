/*
 * Stand-in for the kernel32 functions that SharedMemoryLogger calls (Windows only):
 * CreateFileMapping, MapViewOfFile, UnmapViewOfFile and CloseHandle. A named mapping is a POSIX
 * shared-memory object (shm_open + mmap), so processes that use the same name share it as they
 * would on Windows. SharedMemoryLogger.dll.config maps "kernel32.dll" to this library for Mono.
 * Build: gcc -shared -fPIC -o libkernel32.so kernel32.c -lrt
 */
#include <errno.h>
#include <fcntl.h>
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <unistd.h>

#define FILE_MAP_WRITE 0x0002

typedef struct mapping { int fd; } mapping;

/* Views made by MapViewOfFile, so that UnmapViewOfFile knows their length. */
typedef struct view { void *addr; size_t len; struct view *next; } view;
static view *views;
static pthread_mutex_t views_lock = PTHREAD_MUTEX_INITIALIZER;

/* A Windows name ("Global\\x" and the like) becomes one shm name under /dev/shm. */
static void shm_name(const char *name, char *out, size_t size)
{
    size_t i, n = 0;
    out[n++] = '/';
    for (i = 0; name[i] && n < size - 1; i++)
        out[n++] = (name[i] == '/' || name[i] == '\\') ? '_' : name[i];
    out[n] = 0;
}

/* hFile must be INVALID_HANDLE_VALUE (a section backed by memory); an existing name is opened. */
void *CreateFileMapping(void *hFile, void *attributes, uint32_t protect, uint32_t sizeHigh,
                        uint32_t sizeLow, const char *name)
{
    char path[256];
    struct stat st;
    off_t size = ((off_t)sizeHigh << 32) | sizeLow;
    int fd;
    mapping *m;

    (void)hFile; (void)attributes; (void)protect;
    if (!name) return NULL; /* the logger always names its section */
    shm_name(name, path, sizeof path);
    fd = shm_open(path, O_RDWR | O_CREAT, 0666);
    if (fd < 0) return NULL;
    if (fstat(fd, &st) != 0 || (st.st_size < size && ftruncate(fd, size) != 0)) {
        close(fd);
        return NULL;
    }
    m = malloc(sizeof *m);
    if (!m) { close(fd); return NULL; }
    m->fd = fd;
    return m;
}

/* A size of 0 maps the whole section. */
void *MapViewOfFile(void *hMap, uint32_t access, uint32_t offsetHigh, uint32_t offsetLow, uint32_t size)
{
    mapping *m = hMap;
    off_t offset = ((off_t)offsetHigh << 32) | offsetLow;
    struct stat st;
    size_t len = size;
    int prot = PROT_READ | ((access & FILE_MAP_WRITE) ? PROT_WRITE : 0);
    void *addr;
    view *v;

    if (!m) return NULL;
    if (len == 0) {
        if (fstat(m->fd, &st) != 0 || st.st_size <= offset) return NULL;
        len = (size_t)(st.st_size - offset);
    }
    addr = mmap(NULL, len, prot, MAP_SHARED, m->fd, offset);
    if (addr == MAP_FAILED) return NULL;
    v = malloc(sizeof *v);
    if (!v) { munmap(addr, len); return NULL; }
    v->addr = addr;
    v->len = len;
    pthread_mutex_lock(&views_lock);
    v->next = views;
    views = v;
    pthread_mutex_unlock(&views_lock);
    return addr;
}

int UnmapViewOfFile(void *addr)
{
    view **p, *v = NULL;
    pthread_mutex_lock(&views_lock);
    for (p = &views; *p; p = &(*p)->next)
        if ((*p)->addr == addr) { v = *p; *p = v->next; break; }
    pthread_mutex_unlock(&views_lock);
    if (!v) return 0;
    munmap(v->addr, v->len);
    free(v);
    return 1;
}

int CloseHandle(void *handle)
{
    mapping *m = handle;
    if (!m) return 0;
    close(m->fd);
    free(m);
    return 1;
}
