/*
 * Stand-in for DebKredi.dll, the accounting host's native customer/supplier library, which can't be had here. Only
 * the call the e-bill add-in makes is exported, with the same signature:
 *   void ShowPkDialog(IApplication *app, int pkId, BOOL isKredi)
 * The host's supplier dialog is not here: the call says so on stderr, naming the supplier asked for.
 */
#include <stdio.h>

void ShowPkDialog(void *app, int pkId, int isKredi)
{
    (void)app;
    fprintf(stderr, "DebKredi stand-in: the host's %s dialog for no. %d is not here\n", isKredi ? "supplier" : "customer", pkId);
}
