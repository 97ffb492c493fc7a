<?php // Stand-in for the update server: names the newest build here.
$builds = glob(__DIR__ . '/*.dll');
natsort($builds);
echo basename(end($builds));
