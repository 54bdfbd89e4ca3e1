# Buy foods at the least cost so that each nutrient reaches its minimum.
set NUTR;
set FOOD;
param cost {FOOD} > 0;
param amt {NUTR, FOOD} >= 0;
param n_min {NUTR} >= 0;
var Buy {FOOD} >= 0;
minimize Total_Cost: sum {j in FOOD} cost[j] * Buy[j];
subject to Need {i in NUTR}: sum {j in FOOD} amt[i,j] * Buy[j] >= n_min[i];
