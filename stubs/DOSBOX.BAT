#!/bin/sh
# Stand-in for a game's DOSBOX.BAT, which starts DOSBox (not rebuilt here):
# takes a moment, then marks beside itself that it ran.
sleep 2
date > "$(dirname "$0")/ran"
