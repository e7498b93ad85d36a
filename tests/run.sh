#!/bin/sh
# Starts SDERunner as the README does and checks that devenv was started from stubs/ with the add-in command,
# then that a registry without the 7.1 key gives a message, not a crash.
dotnet build -v q || exit 1
out=$(MONO_REGISTRY_PATH=stubs/registry mono bin/Debug/net48/SDERunner.exe)
err=$(MONO_REGISTRY_PATH=$(mktemp -d) mono bin/Debug/net48/SDERunner.exe 2>&1)
echo "$out"; echo "$err"
case $out/$err in
  "started: $PWD/stubs/devenv.exe /command Tools.StartSDEVS/Visual Studio .NET 2003 (7.1) is not installed.") echo "2 passed, 0 failed" ;;
  *) echo "some of 2 failed"; exit 1 ;;
esac
