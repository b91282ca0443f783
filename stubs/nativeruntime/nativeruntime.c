/*
 * Stand-in for the native runtime that Module1 (Zalvonix.Palo.Comm) was linked against: the C
 * runtime's allocation, move, error and exit members, and the runtime members that Module1's own
 * code calls (zy, aad, aaj, aak, aal). Only what Module1 calls is here.
 *
 * Module1 keeps native pointers in 32-bit ints, as built for 32-bit Windows, and widens them by
 * sign extension, so all memory handed out here is mapped below 2 GiB. Encoded pointers are
 * likewise small numbers, so that an exit table of 4-byte entries can hold them.
 *
 * stdlib.h is not included: this library defines malloc, calloc, free and abort itself.
 */
#define _GNU_SOURCE
#include <errno.h>
#include <pthread.h>
#include <signal.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <sys/mman.h>
#include <unistd.h>

#ifndef MAP_FIXED_NOREPLACE
#define MAP_FIXED_NOREPLACE 0x100000
#endif

extern void *realloc(void *, size_t);

/* Layouts read here, as 32-bit code lays them out. */
typedef struct { union { char buf[16]; int32_t ptr; } bx; uint32_t size; uint32_t capacity; } string_object;
typedef struct { int32_t vtable; int32_t what; int32_t do_free; } exception_object;
typedef struct { int32_t vtable; uint32_t refs; } facet_object;

/* Each block starts with a header that keeps the length of its mapping. */
#define HEADER 16u
#define LOW_START 0x10000000u
#define LOW_END 0x80000000u

static pthread_mutex_t map_lock = PTHREAD_MUTEX_INITIALIZER;
static uintptr_t next_hint = LOW_START;

static void *low_alloc(uint64_t size)
{
    size_t page = (size_t)sysconf(_SC_PAGESIZE);
    uint64_t length = (size + HEADER + page - 1) / page * page;
    void *found = NULL;
    if (length >= LOW_END - LOW_START)
        return NULL;
    pthread_mutex_lock(&map_lock);
    /* One pass over the low range, from where the last block ended. */
    for (uint64_t tried = 0; tried < LOW_END - LOW_START && found == NULL; tried += length) {
        if (next_hint + length > LOW_END)
            next_hint = LOW_START;
        void *p = mmap((void *)next_hint, length, PROT_READ | PROT_WRITE,
                       MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, 0);
        if (p == (void *)next_hint)
            found = p;
        else if (p != MAP_FAILED)
            munmap(p, length);
        next_hint += length;
    }
    pthread_mutex_unlock(&map_lock);
    if (found == NULL)
        return NULL;
    *(uint64_t *)found = length;
    return (char *)found + HEADER;
}

static void low_free(void *p)
{
    if (p != NULL) {
        char *block = (char *)p - HEADER;
        munmap(block, *(uint64_t *)block);
    }
}

void *new(unsigned int size) { return low_alloc(size); }
void delete(void *p) { low_free(p); }
void *malloc(unsigned int size) { return low_alloc(size); }
void free(void *p) { low_free(p); }

void *calloc(unsigned int count, unsigned int size)
{
    /* Fresh anonymous mappings are zero-filled. */
    return low_alloc((uint64_t)count * size);
}

/* Reports the bad argument and returns, so the caller carries on as the runtime's would. */
void _invalid_parameter_noinfo(void)
{
    fputs("invalid parameter passed to a runtime function\n", stderr);
    errno = EINVAL;
}

int memmove_s(void *dest, unsigned int dest_size, const void *src, unsigned int count)
{
    if (count == 0)
        return 0;
    if (dest == NULL || src == NULL) {
        _invalid_parameter_noinfo();
        return EINVAL;
    }
    if (dest_size < count) {
        _invalid_parameter_noinfo();
        return ERANGE;
    }
    memmove(dest, src, count);
    return 0;
}

void abort(void)
{
    raise(SIGABRT);
    _exit(3);
}

/* The runtime's own exit work without ending the process: its streams are flushed. */
void _cexit(void) { fflush(NULL); }

/* Encoded pointers are numbers of slots in this table: one that was never handed out decodes
 * to null, and the same pointer always gets the same number. */
static pthread_mutex_t slot_lock = PTHREAD_MUTEX_INITIALIZER;
static void **slots;
static uint32_t slot_count, slot_capacity;

void *_encode_pointer(void *p)
{
    uint32_t i;
    pthread_mutex_lock(&slot_lock);
    for (i = 0; i < slot_count && slots[i] != p; i++)
        ;
    if (i == slot_count) {
        if (slot_count == slot_capacity) {
            uint32_t capacity = slot_capacity ? slot_capacity * 2 : 64;
            void **grown = realloc(slots, capacity * sizeof(void *));
            if (grown == NULL) {
                pthread_mutex_unlock(&slot_lock);
                return NULL;
            }
            slots = grown;
            slot_capacity = capacity;
        }
        slots[slot_count++] = p;
    }
    pthread_mutex_unlock(&slot_lock);
    return (void *)(uintptr_t)((i + 1) * 8u);
}

void *_decode_pointer(void *encoded)
{
    uintptr_t number = (uintptr_t)encoded;
    void *p = NULL;
    pthread_mutex_lock(&slot_lock);
    if (number % 8u == 0 && number != 0 && number / 8u <= slot_count)
        p = slots[number / 8u - 1];
    pthread_mutex_unlock(&slot_lock);
    return p;
}

/* The characters of a string object: kept inside it while they fit in its buffer. */
char *zy(string_object *s)
{
    return s->capacity < 16u ? s->bx.buf : (char *)(intptr_t)s->bx.ptr;
}

/* Exception destructor: frees the message text when the exception owns it. */
void aad(exception_object *e)
{
    if (e->do_free)
        low_free((void *)(intptr_t)e->what);
    e->what = 0;
    e->do_free = 0;
}

/* Drops one reference of a facet; hands the facet back when none is left, for the caller to
 * delete. */
facet_object *aaj(facet_object *f)
{
    if (f->refs > 0)
        f->refs--;
    return f->refs == 0 ? f : NULL;
}

/* One lock of each kind, taken again by the thread that holds it. */
static pthread_mutex_t locks[8] = {
    PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP, PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP,
    PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP, PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP,
    PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP, PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP,
    PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP, PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP,
};

void aak(int kind)
{
    if (kind >= 0 && kind < 8)
        pthread_mutex_lock(&locks[kind]);
}

void aal(int kind)
{
    if (kind >= 0 && kind < 8)
        pthread_mutex_unlock(&locks[kind]);
}
