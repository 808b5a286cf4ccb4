/*
 * Stand-in for Windows' wininet library (stubs/), built into libwininet.so beside the program and
 * mapped to "wininet" by the program's config. It answers from this machine's network
 * interfaces: a LAN connection while an interface other than loopback is up with an address.
 */
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>

#define INTERNET_CONNECTION_LAN 0x02

int InternetGetConnectedState(int *lpdwFlags, int dwReserved)
{
	struct ifaddrs *list, *i;
	int connected = 0;
	(void)dwReserved;
	if (getifaddrs(&list) == 0) {
		for (i = list; i != NULL; i = i->ifa_next)
			if (i->ifa_addr != NULL && (i->ifa_flags & IFF_UP) && !(i->ifa_flags & IFF_LOOPBACK))
				connected = 1;
		freeifaddrs(list);
	}
	*lpdwFlags = connected ? INTERNET_CONNECTION_LAN : 0;
	return connected;
}

/* There is no modem to dial. */
int InternetAutodial(int dwFlags, int dwReserved)
{
	(void)dwFlags;
	(void)dwReserved;
	return 0;
}

/* Opens no session: no handle. */
char *InternetConnect(char **hInternet, char *lpszServerName, char *nServerPort, char *lpszUsername,
	char *lpszPassword, char *dwService, char *dwFlags, char *dwContext)
{
	return NULL;
}
