/*
 * Stand-in for Windows' kernel32 INI functions, which Linux does not have.
 * FormMain calls GetPrivateProfileString and WritePrivateProfileString through
 * DllImport("kernel32"); built into libkernel32.so beside 2204.exe, where mono finds it.
 * It reads and writes the INI file for real; '\' in the path is a separator, as on Windows.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* the whole file, or an empty string when there is none */
static char *load(const char *path, char *unix_path)
{
    size_t i, n = 0;
    char *text;
    FILE *f;
    for (i = 0; path[i] && i < 4095; i++)
        unix_path[i] = path[i] == '\\' ? '/' : path[i];
    unix_path[i] = 0;
    f = fopen(unix_path, "rb");
    if (f) {
        fseek(f, 0, SEEK_END);
        n = ftell(f);
        fseek(f, 0, SEEK_SET);
    }
    text = calloc(n + 2, 1);
    if (f) {
        n = fread(text, 1, n, f);
        text[n] = 0;
        fclose(f);
    }
    return text;
}

/* next line of text at *p: its start and length; 0 at the end */
static const char *next_line(const char **p, size_t *len)
{
    const char *start = *p;
    if (!*start)
        return NULL;
    *len = strcspn(start, "\r\n");
    *p = start + *len;
    if (**p == '\r') (*p)++;
    if (**p == '\n') (*p)++;
    return start;
}

/* does the line name the section? */
static int is_section(const char *line, size_t len, const char *section)
{
    size_t n = strlen(section);
    return len >= n + 2 && line[0] == '[' && line[n + 1] == ']' && strncasecmp(line + 1, section, n) == 0;
}

/* is the line "key=..."? returns the value's start */
static const char *key_value(const char *line, size_t len, const char *key)
{
    size_t n = strlen(key);
    const char *v = line + n;
    if (len <= n || strncasecmp(line, key, n) != 0)
        return NULL;
    while (*v == ' ' || *v == '\t') v++;
    if (*v != '=')
        return NULL;
    for (v++; *v == ' ' || *v == '\t'; v++);
    return v;
}

/* finds key in section: where its line starts and ends, or where the section ends */
static int find(const char *text, const char *section, const char *key,
                const char **line_start, const char **line_end, const char **value)
{
    const char *p = text, *line;
    size_t len;
    int in_section = 0;
    *line_start = *line_end = NULL;
    while ((line = next_line(&p, &len)) != NULL) {
        if (line[0] == '[') {
            if (in_section)
                return 0;
            in_section = is_section(line, len, section);
            if (in_section)
                *line_start = *line_end = p;
        } else if (in_section) {
            if ((*value = key_value(line, len, key)) != NULL) {
                *line_start = line;
                *line_end = line + len;
                return 1;
            }
            if (len > 0)
                *line_start = *line_end = p;
        }
    }
    return 0;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *path)
{
    char unix_path[4096];
    char *text = load(path, unix_path);
    const char *start, *end, *value = NULL;
    int n;
    if (find(text, section, key, &start, &end, &value)) {
        while (end > value && (end[-1] == ' ' || end[-1] == '\t')) end--;
        n = (int)(end - value);
    } else {
        value = def ? def : "";
        n = (int)strlen(value);
    }
    if (n > size - 1)
        n = size - 1;
    memcpy(ret, value, n);
    ret[n] = 0;
    free(text);
    return n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    char unix_path[4096];
    char *text = load(path, unix_path);
    const char *start, *end, *value;
    FILE *f;
    int found = find(text, section, key, &start, &end, &value);
    f = fopen(unix_path, "wb");
    if (!f) {
        free(text);
        return 0;
    }
    if (start) {
        /* replace the key's line, or add it at the end of its section */
        fwrite(text, 1, start - text, f);
        if (!found && start > text && start[-1] != '\n')
            fputc('\n', f);
        fprintf(f, "%s=%s%s", key, val, found ? "" : "\n");
        fputs(end, f);
    } else {
        fputs(text, f);
        if (text[0] && text[strlen(text) - 1] != '\n')
            fputc('\n', f);
        fprintf(f, "[%s]\n%s=%s\n", section, key, val);
    }
    fclose(f);
    free(text);
    return 1;
}
