/*
 * Stand-in for the INI functions of kernel32.dll (GetPrivateProfileString, GetPrivateProfileInt,
 * WritePrivateProfileString), which Mono does not have. App.config maps kernel32.dll to this
 * library (libwinstub.so) on every OS but Windows. It reads and writes the file for real:
 * "[section]" and "key=value" lines, names compared ignoring ASCII case, a backslash in the path
 * taken as a separator, strings in UTF-8 as Mono passes them.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

typedef struct {
    char **lines;
    int count;
} IniLines;

static char *unix_path(const char *path)
{
    char *p = strdup(path);
    for (char *c = p; *c; c++) {
        if (*c == '\\') *c = '/';
    }
    return p;
}

static char *trim(char *s)
{
    while (*s && isspace((unsigned char)*s)) s++;
    char *end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) end--;
    *end = '\0';
    return s;
}

static void read_lines(const char *path, IniLines *ini)
{
    ini->lines = NULL;
    ini->count = 0;
    char *file = unix_path(path);
    FILE *f = fopen(file, "r");
    free(file);
    if (!f) return;
    char buf[4096];
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = '\0';
        ini->lines = realloc(ini->lines, sizeof(char *) * (ini->count + 1));
        ini->lines[ini->count++] = strdup(buf);
    }
    fclose(f);
}

static void free_lines(IniLines *ini)
{
    for (int i = 0; i < ini->count; i++) free(ini->lines[i]);
    free(ini->lines);
}

/* 1 when the line is "[section]" for this section, 0 for another section, -1 for no header. */
static int section_header(const char *line, const char *section)
{
    char *copy = strdup(line);
    char *t = trim(copy);
    int result = -1;
    size_t n = strlen(t);
    if (n >= 2 && t[0] == '[' && t[n - 1] == ']') {
        t[n - 1] = '\0';
        result = strcasecmp(trim(t + 1), section) == 0;
    }
    free(copy);
    return result;
}

/* When the line is "key=value" for this key, copies the trimmed value to out and returns 1. */
static int key_value(const char *line, const char *key, char *out, size_t size)
{
    const char *eq = strchr(line, '=');
    if (!eq) return 0;
    char *name = strndup(line, eq - line);
    int match = strcasecmp(trim(name), key) == 0;
    free(name);
    if (match && out) {
        char *value = strdup(eq + 1);
        snprintf(out, size, "%s", trim(value));
        free(value);
    }
    return match;
}

/* Finds the key's value; returns 1 when found. */
static int find_value(const char *section, const char *key, const char *path, char *out, size_t size)
{
    IniLines ini;
    read_lines(path, &ini);
    int inside = 0, found = 0;
    for (int i = 0; i < ini.count && !found; i++) {
        int header = section_header(ini.lines[i], section);
        if (header >= 0) inside = header;
        else if (inside) found = key_value(ini.lines[i], key, out, size);
    }
    free_lines(&ini);
    return found;
}

unsigned int GetPrivateProfileString(const char *section, const char *key, const char *def,
                                     char *buffer, unsigned int size, const char *path)
{
    if (!buffer || size == 0) return 0;
    char value[4096];
    if (!section || !key || !path || !find_value(section, key, path, value, sizeof value)) {
        snprintf(value, sizeof value, "%s", def ? def : "");
    }
    snprintf(buffer, size, "%s", value);
    return (unsigned int)strlen(buffer);
}

unsigned int GetPrivateProfileInt(const char *section, const char *key, int def, const char *path)
{
    char value[4096];
    if (!section || !key || !path || !find_value(section, key, path, value, sizeof value)) {
        return (unsigned int)def;
    }
    return (unsigned int)(int)strtol(value, NULL, 10);
}

unsigned int WritePrivateProfileString(const char *section, const char *key, const char *value,
                                       const char *path)
{
    if (!section || !key || !value || !path) return 0;
    IniLines ini;
    read_lines(path, &ini);
    char entry[8192];
    snprintf(entry, sizeof entry, "%s=%s", key, value);
    int inside = 0, start = -1, last = -1, replaced = 0;
    for (int i = 0; i < ini.count && !replaced; i++) {
        int header = section_header(ini.lines[i], section);
        if (header >= 0) {
            inside = header;
            if (header && start < 0) start = last = i;
        } else if (inside) {
            if (key_value(ini.lines[i], key, NULL, 0)) {
                free(ini.lines[i]);
                ini.lines[i] = strdup(entry);
                replaced = 1;
            } else if (*ini.lines[i]) {
                last = i;
            }
        }
    }
    char *file = unix_path(path);
    FILE *f = fopen(file, "w");
    free(file);
    if (!f) {
        free_lines(&ini);
        return 0;
    }
    for (int i = 0; i < ini.count; i++) {
        fprintf(f, "%s\n", ini.lines[i]);
        if (!replaced && i == last) fprintf(f, "%s\n", entry);
    }
    if (!replaced && start < 0) fprintf(f, "[%s]\n%s\n", section, entry);
    fclose(f);
    free_lines(&ini);
    return 1;
}
