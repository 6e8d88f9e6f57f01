/* Stand-in for Windows' shell32.dll, for Mono on Linux, which loads libshell32.so from the
   program's folder for the program's ShellExecuteA import. It hands the file (the page to open)
   to xdg-open, the desktop's opener, without waiting for it. */
#include <spawn.h>
#include <sys/wait.h>
#include <unistd.h>

extern char **environ;

int ShellExecuteA(int hwnd, const char *operation, const char *file, const char *parameters, const char *directory, int show)
{
	pid_t starter, opener;
	int status;
	char *argv[] = { "xdg-open", (char *)file, NULL };

	/* a child starts the opener and ends at once, so the opener is left to nobody to wait for */
	starter = fork();
	if (starter == 0)
		_exit(posix_spawnp(&opener, "xdg-open", NULL, NULL, argv, environ));

	/* as ShellExecute: above 32 when the opener was started, 2 (file not found) when it could not be */
	if (starter < 0 || waitpid(starter, &status, 0) < 0 || WEXITSTATUS(status) != 0)
		return 2;
	return 33;
}
