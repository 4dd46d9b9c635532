#!/bin/sh
# Stand-in support tool: prints its own path, then each argument on a line of its own, and exits
# with the number of arguments it got. Copied to the path an action reads, it lets the action run.
echo "$0"
for arg in "$@"; do printf '%s\n' "$arg"; done
exit $#
